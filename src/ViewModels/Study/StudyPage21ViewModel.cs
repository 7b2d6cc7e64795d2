/*
 * Supplies study page 21, the last of 21: a topic, a page counter, three question strings and a
 * changed navigation button caption, all taken from the current language. The constructor runs
 * InitializeData once. Each question setter compares ordinally, stores the value only on a real
 * change and then raises notifications. This is the only page shown here that assigns
 * NavButtonText.
 */
using Xamarin.Forms;
using System;
using Prism.Navigation;
using Prism.Services;
using OnlyOneName.Interfaces;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage21ViewModel : ViewModelBase
    {
        private string _question1;
        private string _question2;
        private string _question3;

        public StudyPage21ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            InitializeData();
        }

        public string Question1
        {
            get => _question1;
            set
            {
                // An ordinal comparison means that null followed by null, or an identical string,
                // returns early without storing or notifying.
                if (string.Equals(_question1, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _question1, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Question1));

            }
        }
        public string Question2
        {
            get => _question2;
            set
            {
                if (string.Equals(_question2, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _question2, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Question2));

            }
        }
        public string Question3
        {
            get => _question3;
            set
            {
                if (string.Equals(_question3, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _question3, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Question3));

            }
        }

        public void InitializeData()
        {
            var cL = _languageService.CurrentLanguage;

            PageTopic = cL.ThreeQuestions;
            // Both numbers are 21 here, so the counter reads, for example, "Page 21 of 21".
            PageOf = string.Format("{0} 21 {1} 21", cL.Page, cL.Of);

            Question1 = cL.Question1;
            Question2 = cL.Question2;
            Question3 = cL.Question3;

            // The button caption comes from NavButtonFinish. None of the other pages here assign
            // NavButtonText, which leaves its value on those pages to the base class.
            NavButtonText = cL.NavButtonFinish;
        }
    }
}
