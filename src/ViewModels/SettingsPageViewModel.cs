/*
 * Builds the list of display languages for the settings screen and applies the user's choice.
 * OnNavigatingTo fills Translations from the translation service, flags the entry whose code
 * matches the current language code, and makes it SelectedTranslation. IsLoading stays true during
 * that fill, so any ItemSelectedCommand call made meanwhile returns early. When the user picks an
 * entry, OnItemSelected stores a flag in app settings, asks the service to switch to
 * SelectedTranslation, broadcasts "LanguageChanged" through MessagingCenter, and then navigates
 * back.
 */
using System;
using System.Windows.Input;
using MvvmHelpers;
using OnlyOneName.Interfaces;
using OnlyOneName.Models;
using Prism.Commands;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;


namespace OnlyOneName.ViewModels
{
    public class SettingsPageViewModel : ViewModelBase, INavigatingAware
    {

        private ObservableRangeCollection<TranslationOptionModel> _translations;
        private string _header;
        private TranslationOptionModel _selectedTranslation;
        private string _check;

        /// <summary>
        /// Reads CrossSettings.Current on every access instead of holding a reference.
        /// </summary>
        private static Plugin.Settings.Abstractions.ISettings AppSettings => Plugin.Settings.CrossSettings.Current;

        public SettingsPageViewModel(INavigationService navigationService,
            IPageDialogService pageDialogService, IDeviceService deviceService,
            ITranslationService languageService) : base(navigationService, pageDialogService,
                deviceService, languageService)
        {
            // The command takes no parameter, so the view must update SelectedTranslation before
            // the command runs.
            ItemSelectedCommand = new DelegateCommand(OnItemSelected);

            // Created empty once here; OnNavigatingTo adds to this same instance without clearing
            // it.
            Translations = new ObservableRangeCollection<TranslationOptionModel>();


            Check = "Check";

        }

        public ICommand ItemSelectedCommand { get; }

        public ObservableRangeCollection<TranslationOptionModel> Translations
        {
            get => _translations;
            set
            {
                if (Equals(_translations, value)) { return; }
                SetProperty(ref _translations, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Translations));
            }
        }

        public string Header
        {
            get => _header;
            set
            {
                if (string.Equals(_header, value, StringComparison.Ordinal)) { return; }
                SetProperty(ref _header, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Header));
            }
        }


        public TranslationOptionModel SelectedTranslation
        {
            get => _selectedTranslation;
            set
            {
                if (Equals(_selectedTranslation, value)) { return; }
                SetProperty(ref _selectedTranslation, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(SelectedTranslation));
            }
        }

        public string Check
        {
            get => _check;
            set
            {
                if (string.Equals(_check, value, StringComparison.Ordinal)) { return; }
                SetProperty(ref _check, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Check));
            }

        }

        private async void OnItemSelected()
        {
            // Stops setting SelectedTranslation during the list fill from switching the language
            // and navigating away.
            if (IsLoading) { return; }

            // The "ShowInstructable" flag is written as true on every accepted selection, before
            // the language is applied.
            AppSettings.AddOrUpdateValue("ShowInstructable", true);

            await _languageService.SetTranslationForCode(SelectedTranslation);

            // Sent only after the awaited switch has completed, so receivers act after the service
            // has handled the new selection.
            MessagingCenter.Send(this, "LanguageChanged");

            try
            {
               await _navigationService.GoBackAsync();
            }
            catch
            {

            }

        }




        public override void OnNavigatingTo(NavigationParameters parameters)
        {
            IsLoading = true;
            // The current language's SelectLanguage text becomes the page title.
            PageTopic = _languageService.CurrentLanguage.SelectLanguage;

            foreach (var language in _languageService.CurrentTranslationOptions)
            {
                if (language.CodeOption == _languageService.LanguageCode)
                {
                    language.Selected = true;
                    SelectedTranslation = language;
                }

                Translations.Add(language);
            }

            IsLoading = false;
        }

    }
}
