/*
 * Stand-in for Prism.Unity.Forms' PrismApplication (Prism is not served): a Xamarin.Forms
 * Application that holds the Unity container and the navigation service. It registers Prism's
 * navigation, page-dialog and device services, then lets the app register its own types and start.
 */
using Prism.Navigation;
using Prism.Services;
using Unity;
using Xamarin.Forms;

namespace Prism.Unity
{
    public abstract class PrismApplication : Application
    {
        protected PrismApplication()
        {
            Container = new UnityContainer();
            NavigationService = new PageNavigationService(Container, this);
            Container.RegisterInstance(NavigationService);
            Container.RegisterInstance<IPageDialogService>(new PageDialogService(this));
            Container.RegisterType<IDeviceService, DeviceService>();

            RegisterTypes();
            OnInitialized();
        }

        public IUnityContainer Container { get; }

        protected INavigationService NavigationService { get; }

        protected abstract void RegisterTypes();

        protected abstract void OnInitialized();
    }
}
