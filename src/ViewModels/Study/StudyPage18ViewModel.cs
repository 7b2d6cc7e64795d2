/*
 * Supplies study page 18 of 21 as four plain strings plus the page counter, all taken from the
 * current language when the view model is constructed. Unlike most of the pages here,
 * InitializeData does not assign PageTopic. The topic text is published through
 * FormattedPageTopic1 and FormattedPageTopic2, next to the None and EveryOne strings. Each setter
 * compares ordinally and notifies only on a real change.
 */
using Xamarin.Forms;
using System;
using Prism.Navigation;
using Prism.Services;
using OnlyOneName.Interfaces;
using OnlyOneName.Helpers;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage18ViewModel : ViewModelBase
    {
        private string _formattedPageTopic1;
        private string _none;
        private string _formattedPageTopic2;
        private string _everyOne;

        public StudyPage18ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            InitializeData();
        }

        public string FormattedPageTopic1
        {
            get => _formattedPageTopic1;
            set
            {
                // The comparison is ordinal and case-sensitive. "A" and "a" count as different and
                // trigger a notification, while null followed by null does not.
                if (string.Equals(_formattedPageTopic1, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _formattedPageTopic1, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(FormattedPageTopic1));

            }
        }
        public string None
        {
            get => _none;
            set
            {
                if (string.Equals(_none, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _none, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(None));

            }
        }
        public string FormattedPageTopic2
        {
            get => _formattedPageTopic2;
            set
            {
                if (string.Equals(_formattedPageTopic2, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _formattedPageTopic2, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(FormattedPageTopic2));

            }
        }
        public string EveryOne
        {
            get => _everyOne;
            set
            {
                if (string.Equals(_everyOne, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _everyOne, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(EveryOne));

            }
        }

        public void InitializeData()
        {
            var cL = _languageService.CurrentLanguage;

            // PageOf is the only base property set on this page. The result reads, for example,
            // "Page 18 of 21".
            PageOf = string.Format("{0} 18 {1} 21", cL.Page, cL.Of);

            // These four strings are assigned in the same order as the backing fields are
            // declared. Each one is copied straight from the language without formatting.
            FormattedPageTopic1 = cL.HowManyTopic1;
            None = cL.None;
            FormattedPageTopic2 = cL.HowManyTopic2;
            EveryOne = cL.EveryOne;
        }
    }
}
