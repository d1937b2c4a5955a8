/*
 * Keeps a page's view model in its Xamarin.Forms BindingContext and runs page work with its
 * exceptions logged, not thrown.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Ixravik.MobileSDK.Forms
{
    public static class ViewExtensions
    {
        public static void AttachViewModel<TViewModel>(this IView<TViewModel> view)
            where TViewModel : BaseViewModel, new()
        {
            ((BindableObject)view).BindingContext = new TViewModel();
        }

        public static TViewModel GetViewModel<TViewModel>(this IView<TViewModel> view)
        {
            // The cast needs the page to be a BindableObject; with nothing attached, a class
            // TViewModel comes back null.
            return (TViewModel)((BindableObject)view).BindingContext;
        }

        // Awaits the work, writing any exception that it throws to the console (the device log).
        public static async Task ExecuteSecureAsync<TViewModel>(this IView<TViewModel> view, Func<Task> work)
        {
            try
            {
                // work() is called inside the try, so even a lambda that throws before returning a
                // Task is caught.
                await work();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }
    }
}
