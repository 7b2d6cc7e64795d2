/*
 * Supplies the bound data for the thirteenth study page, which shows plain text instead of key
 * words and verse pairs: four headings, each with a detail text, plus a subtopic. The constructor
 * calls InitializeData, which copies these strings and the inherited PageTopic and PageOf from the
 * current translation. Each string property uses an ordinal equality guard before storing and
 * announcing a change.
 */
using Xamarin.Forms;
using Prism.AppModel;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Navigation;
using Prism.Services;
using System;
using OnlyOneName.Models;
using OnlyOneName.Helpers;
using OnlyOneName.Interfaces;

namespace OnlyOneName.ViewModels.Study
{
  public class StudyPage13ViewModel : ViewModelBase
  {
        /// <summary>
        /// Subtitle; filled with the translation's History label.
        /// </summary>
        string _pageSubTopic;

        /// <summary>
        /// Four heading and detail pairs held as separate strings, set together in InitializeData
        /// as Acts2, Acts8, Acts10 and Acts19, each with its Detail partner.
        /// </summary>
        string _acts2;
        string _acts2Detail;
        string _acts8;
        string _acts8Detail;
        string _acts10;
        string _acts10Detail;
        string _acts19;
        string _acts19Detail;

        public StudyPage13ViewModel(
      INavigationService navigationService,
      IPageDialogService pageDialogService,
      IDeviceService deviceService,
      ITranslationService languageService)
      : base(navigationService, pageDialogService, deviceService, languageService)
    {
        // Fills all properties up front; InitializeData is public, so calling it again rereads the
        // current language.
        InitializeData();
    }

        public string PageSubTopic
        {
            get => _pageSubTopic;
            set
            {
                // Ordinal comparison: only an exact match returns early.
                if (string.Equals(_pageSubTopic, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _pageSubTopic, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(PageSubTopic));
            }
        }

        public string Acts2
        {
            get => _acts2;
            set
            {
                // An unchanged heading returns before any notification; null and an empty string
                // count as different values, so switching between them still notifies.
                if (string.Equals(_acts2, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _acts2, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Acts2));
            }
        }

        public string Acts2Detail
        {
            get => _acts2Detail;
            set
            {
                // Same guard for the detail text; a changed detail is stored and announced under
                // its own name only.
                if (string.Equals(_acts2Detail, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _acts2Detail, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Acts2Detail));
            }
        }

        public string Acts8
        {
            get => _acts8;
            set
            {
                if (string.Equals(_acts8, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _acts8, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Acts8));
            }
        }

        public string Acts8Detail
        {
            get => _acts8Detail;
            set
            {
                if (string.Equals(_acts8Detail, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _acts8Detail, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Acts8Detail));
            }
        }

        public string Acts10
        {
            get => _acts10;
            set
            {
                if (string.Equals(_acts10, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _acts10, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Acts10));
            }
        }

        public string Acts10Detail
        {
            get => _acts10Detail;
            set
            {
                if (string.Equals(_acts10Detail, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _acts10Detail, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Acts10Detail));
            }
        }

        public string Acts19
        {
            get => _acts19;
            set
            {
                if (string.Equals(_acts19, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _acts19, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Acts19));
            }
        }

        public string Acts19Detail
        {
            get => _acts19Detail;
            set
            {
                if (string.Equals(_acts19Detail, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _acts19Detail, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Acts19Detail));
            }
        }

        /// <summary>
        /// The service must supply a language here, since CurrentLanguage is dereferenced without a
        /// check.
        /// </summary>
        public void InitializeData()
    {
            TranslationModel translation = _languageService.CurrentLanguage;

            PageTopic = translation.Acts;
            // Produces for example "Page 13 of 21"; the page number and the total are fixed in the
            // string.
            PageOf = $"{translation.Page} 13 {translation.Of} 21";
            PageSubTopic = translation.History;
            
            // Headings and details are copied unchanged; unlike the key-word pages, no formatting
            // helper is used here.
            Acts2 = translation.Acts2;
            Acts2Detail = translation.Acts2Detail;

            Acts8 = translation.Acts8;
            Acts8Detail = translation.Acts8Detail;

            Acts10 = translation.Acts10;
            Acts10Detail = translation.Acts10Detail;

            Acts19 = translation.Acts19;
            Acts19Detail = translation.Acts19Detail;
        }

    

  }

  

}
