/*
 * Registers data-layer types into a Unity container. RegisterTypes runs the repository step, which
 * adds nothing, then the service step, which maps IURLService to URLService.
 */
using OnlyOneName.Interfaces;
using OnlyOneName.Services;
using Unity;

namespace OnlyOneName.Utilities
{
    public static class DataPlatformInitializer
    {
        public static void RegisterTypes(IUnityContainer container)
        {
            RegisterInternalRepositories(container);
            RegisterPublicServices(container);
        }

        private static void RegisterInternalRepositories(IUnityContainer container)
        {
        }

        private static void RegisterPublicServices(IUnityContainer container)
        {
            // No lifetime manager is given, so Unity creates a new URLService on each resolve.
            container.RegisterType<IURLService, URLService>();
        }
    }
}
