/*
 * Supplies study page 4 of 21: a page counter, a topic and one formatted block built from the
 * current language when the view model is constructed. The constructor runs InitializeData, which
 * formats the GoodNews text and stores it through the one change-notifying property.
 */
using Xamarin.Forms;
using Prism.Navigation;
using Prism.Services;
using OnlyOneName.Interfaces;
using OnlyOneName.Helpers;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage4ViewModel : ViewModelBase
    {
        private FormattedString _contentDetails;

        public StudyPage4ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            InitializeData();
        }

        public FormattedString ContentDetails
        {
            get => _contentDetails;
            set
            {
                // The early return stops a repeat assignment of the same FormattedString from
                // raising notifications.
                if (Equals(_contentDetails, value))
                    return;

                SetProperty(ref _contentDetails, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(ContentDetails));
            }
        }

        public void InitializeData()
        {
            var cL = _languageService.CurrentLanguage;

            // PageOf is assigned before PageTopic here, the reverse of the other pages. Neither
            // value depends on the other, so the order has no effect.
            PageOf = string.Format("{0} 4 {1} 21", cL.Page, cL.Of);
            PageTopic = cL.WhatIsTheGospel;

            // The formatting helper receives the size pair 30 and 24 along with the GoodNews text.
            ContentDetails = StringToFormattedStringConverter.FormatStringWithFontSize(cL.GoodNews, 30, 24);
        }
    }
}
