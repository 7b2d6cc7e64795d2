/*
 * Stand-in for Prism's ViewModelLocator (Prism is not served). A page whose AutowireViewModel is
 * set gets its view model from the app's container as its BindingContext, found by name:
 * App.Views[.Folder].XPage has App.ViewModels[.Folder].XPageViewModel.
 */
using Prism.Unity;
using Unity;
using Xamarin.Forms;

namespace Prism.Mvvm
{
    public static class ViewModelLocator
    {
        public static readonly BindableProperty AutowireViewModelProperty = BindableProperty.CreateAttached(
            "AutowireViewModel", typeof(bool), typeof(ViewModelLocator), false, propertyChanged: OnAutowireViewModelChanged);

        public static bool GetAutowireViewModel(BindableObject bindable) => (bool)bindable.GetValue(AutowireViewModelProperty);

        static void OnAutowireViewModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bool)newValue)
                return;

            var viewType = bindable.GetType();
            var viewModelType = viewType.Assembly.GetType(viewType.FullName.Replace(".Views.", ".ViewModels.") + "ViewModel", true);
            bindable.BindingContext = ((PrismApplication)Application.Current).Container.Resolve(viewModelType);
        }
    }
}
