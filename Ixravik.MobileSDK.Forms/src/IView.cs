namespace Ixravik.MobileSDK.Forms
{
    // A page bound to a view model of type TViewModel.
    public interface IView<TViewModel>
    {
    }
}
