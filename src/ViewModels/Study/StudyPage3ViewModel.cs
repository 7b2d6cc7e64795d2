/*
 * Supplies study page 3 of 21: a formatted topic, a title string and a details string, all taken
 * from the current language. The constructor calls InitializeData, which builds the topic with the
 * formatting helper and copies the other two strings unchanged. PageTopic is not assigned here, so
 * the topic text reaches the view only through FormattedPageTopic.
 */
using System;
using Prism.Navigation;
using Prism.Services;
using OnlyOneName.Interfaces;
using OnlyOneName.Helpers;
using Xamarin.Forms;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage3ViewModel : ViewModelBase
    {
        private FormattedString _formattedPageTopic;
        private string _contentTitle;
        private string _contentDetails;

        public StudyPage3ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            InitializeData();
        }

        public FormattedString FormattedPageTopic
        {
            get => _formattedPageTopic;
            set
            {
                // FormattedString is a reference type, and static Equals exits early when the new
                // value is the one already stored or both are null.
                if (Equals(_formattedPageTopic, value))
                    return;

                SetProperty(ref _formattedPageTopic, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(FormattedPageTopic));

            }
        }
        public string ContentTitle
        {
            get => _contentTitle;
            set
            {
                if (string.Equals(_contentTitle, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _contentTitle, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(ContentTitle));

            }
        }
        public string ContentDetails
        {
            get => _contentDetails;
            set
            {
                if (string.Equals(_contentDetails, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _contentDetails, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(ContentDetails));

            }
        }

        public void InitializeData()
        {
            var cL = _languageService.CurrentLanguage;

            // This gives, for example, "Page 3 of 21" when Page and Of hold "Page" and "of".
            PageOf = string.Format("{0} 3 {1} 21", cL.Page, cL.Of);

            // The OneGospel text is formatted with the size pair 33 and 28, a different pair from
            // the one page 4 uses.
            FormattedPageTopic = StringToFormattedStringConverter.FormatStringWithFontSize(cL.OneGospel, 33, 28);
            ContentTitle = cL.ItWasPreachedTo;
            // PreachedToList is copied as a single string into ContentDetails, and ContentTitle
            // takes the ItWasPreachedTo text.
            ContentDetails = cL.PreachedToList;

        }
    }
}
