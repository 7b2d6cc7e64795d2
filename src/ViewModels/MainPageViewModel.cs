/*
 * The main page: the study's title, its start button and the instruction overlay in the current
 * language, and the way to the settings. The texts are set again when the settings page sends
 * "LanguageChanged".
 */
using System.Windows.Input;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using OnlyOneName.Interfaces;
using Xamarin.Forms;

namespace OnlyOneName.ViewModels
{
    public class MainPageViewModel : ViewModelBase
    {
        public MainPageViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            SettingsCommand = new DelegateCommand(OnSettingsCommand);

            InitializeData();
            MessagingCenter.Subscribe<SettingsPageViewModel>(this, "LanguageChanged", sender => InitializeData());
        }

        public ICommand SettingsCommand { get; }

        async void OnSettingsCommand()
        {
            await _navigationService.NavigateAsync("SettingsPage");
        }

        public void InitializeData()
        {
            var cL = _languageService.CurrentLanguage;

            PageTopic = cL.MainTopic;
            NavButtonText = cL.NavButtonStart;
            ConfirmButtonText = cL.ConfirmButton;

            Instructable = cL.Instructable;
            SwipeLeft = cL.SwipeLeft;
            SwipeRight = cL.SwipeRight;
            PointUp = cL.PointUp;
            SwipeTo = cL.SwipeTo;
            Navigate = cL.Navigate;
        }
    }
}
