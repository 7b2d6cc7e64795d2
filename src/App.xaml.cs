/*
 * The app: registers its services and pages in the container, loads the saved language and opens
 * the splash screen.
 */
using OnlyOneName.Interfaces;
using OnlyOneName.Services;
using OnlyOneName.Utilities;
using OnlyOneName.Views;
using OnlyOneName.Views.Study;
using Prism.Unity;
using Unity;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
namespace OnlyOneName
{
    public partial class App : PrismApplication
    {
        protected override async void OnInitialized()
        {
            InitializeComponent();

            await Container.Resolve<ITranslationService>().InitializeTranslation();
            await NavigationService.NavigateAsync("SplashScreenPage");
        }

        protected override void RegisterTypes()
        {
            DataPlatformInitializer.RegisterTypes(Container);

            // One shared service holds the loaded language for every view model.
            Container.RegisterSingleton<ITranslationService, TranslationService>();
            Container.RegisterType<IDatabaseService, DatabaseService>();

            Container.RegisterTypeForNavigation<NavigationPage>();
            Container.RegisterTypeForNavigation<SplashScreenPage>();
            Container.RegisterTypeForNavigation<MainPage>();
            Container.RegisterTypeForNavigation<SettingsPage>();
            Container.RegisterTypeForNavigation<StudyPage>();
        }
    }
}
