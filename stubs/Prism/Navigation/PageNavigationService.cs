/*
 * Stand-in for Prism's page navigation service (Prism is not served). NavigateAsync takes a path of
 * names of pages registered for navigation, each page after the first pushed on the one before it
 * ("NavigationPage/MainPage": a NavigationPage holding MainPage). A path starting with "/" makes a
 * new root; any other is pushed on the NavigationPage shown, or becomes the first page. The view
 * models hear OnNavigatingTo before the pages show and OnNavigatedTo after. GoBackAsync pops the
 * page shown.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Unity;
using Xamarin.Forms;

namespace Prism.Navigation
{
    class PageNavigationService : INavigationService
    {
        readonly IUnityContainer _container;
        readonly Application _application;

        public PageNavigationService(IUnityContainer container, Application application)
        {
            _container = container;
            _application = application;
        }

        public async Task NavigateAsync(string name)
        {
            var parameters = new NavigationParameters();
            var pages = new List<Page>();
            foreach (var segment in name.Trim('/').Split('/'))
            {
                var page = (Page)_container.Resolve<object>(segment);
                if (pages.Count > 0)
                    await ((NavigationPage)pages[pages.Count - 1]).PushAsync(page);
                pages.Add(page);
            }

            foreach (var page in pages)
                (page.BindingContext as INavigatingAware)?.OnNavigatingTo(parameters);

            if (name.StartsWith("/") || _application.MainPage == null)
                _application.MainPage = pages[0];
            else
                await ((NavigationPage)_application.MainPage).PushAsync(pages[0]);

            foreach (var page in pages)
                (page.BindingContext as INavigatedAware)?.OnNavigatedTo(parameters);
        }

        public Task GoBackAsync() => ((NavigationPage)_application.MainPage).PopAsync();
    }
}
