/*
 * Stand-in for Prism.Unity's registration of pages (Prism is not served): a page registered for
 * navigation is found by its type's name and made with its parameterless constructor.
 */
using Unity;
using Unity.Injection;
using Xamarin.Forms;

namespace Prism.Unity
{
    public static class UnityExtensions
    {
        public static IUnityContainer RegisterTypeForNavigation<TView>(this IUnityContainer container) where TView : Page =>
            container.RegisterType<object, TView>(typeof(TView).Name, new InjectionConstructor());
    }
}
