namespace Ixravik.MobileSDK.Forms
{
    /// <summary>
    /// A page bound to a view model of type TViewModel.
    /// </summary>
    public interface IView<TViewModel>
    {
    }
}
