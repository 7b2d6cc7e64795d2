/*
 * Shows the splash screen for a fixed pause and then opens the main screen as the new root of
 * navigation.
 */
using Prism.Navigation;
using Prism.Services;
using OnlyOneName.Interfaces;
using System.Threading.Tasks;

namespace OnlyOneName.ViewModels
{
    public class SplashScreenPageViewModel : ViewModelBase
    {

        public SplashScreenPageViewModel(INavigationService navigationService,
            IPageDialogService pageDialogService, IDeviceService deviceService,
            ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {

        }

      

        public async override void OnNavigatedTo(NavigationParameters parameters)
        {
            await Task.Delay(4000);

            // The leading "/" makes Prism reset the stack to a NavigationPage hosting MainPage, so
            // going back cannot return to the splash.
            await _navigationService.NavigateAsync("/NavigationPage/MainPage");
        }

    }
}
