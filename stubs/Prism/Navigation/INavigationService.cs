/*
 * Stand-in for Prism's navigation types (Prism is not served): the service that view models
 * navigate with, and the interfaces through which a view model hears of its page's navigation.
 */
using System.Threading.Tasks;

namespace Prism.Navigation
{
    public interface INavigationService
    {
        Task NavigateAsync(string name);

        Task GoBackAsync();
    }

    public class NavigationParameters
    {
    }

    public interface INavigatingAware
    {
        void OnNavigatingTo(NavigationParameters parameters);
    }

    public interface INavigatedAware
    {
        void OnNavigatedTo(NavigationParameters parameters);
    }

    public interface INavigationAware : INavigatedAware, INavigatingAware
    {
    }

    public interface IDestructible
    {
    }

    public interface IConfirmNavigation
    {
    }

    public interface IConfirmNavigationAsync
    {
    }
}
