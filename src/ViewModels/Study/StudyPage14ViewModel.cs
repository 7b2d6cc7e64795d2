/*
 * Fills the bound text for study page 14 of 21 from the language object that the translation
 * service currently holds. The constructor runs InitializeData once. InitializeData reads the
 * language's strings and assigns them to four change-notifying properties: two formatted topic
 * blocks and two verse tuples. Nothing in this class reads the language again, so a later language
 * change reaches the page only if the public InitializeData is called again.
 */
using Xamarin.Forms;
using System;
using Prism.Navigation;
using Prism.Services;
using OnlyOneName.Helpers;
using OnlyOneName.Interfaces;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage14ViewModel : ViewModelBase
    {
        private FormattedString _topic1;
        private Tuple<string, string> _verseSource1;
        private FormattedString _topic2;
        private Tuple<string, string> _verseSource2;

        public StudyPage14ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            InitializeData();
        }

        public FormattedString Topic1
        {
            get => _topic1;
            set
            {
                // Static Equals accepts null on either side. Assigning the same value again, or
                // null twice, returns here before anything is stored or any notification is
                // raised.
                if (Equals(_topic1, value))
                    return;

                // SetProperty stores the value. The two calls after it then raise change
                // notifications for this property by name.
                SetProperty(ref _topic1, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Topic1));
            }
        }
        public Tuple<string, string> VerseSource1
        {
            get => _verseSource1;
            set
            {
                if (Equals(_verseSource1, value))
                    return;

                SetProperty(ref _verseSource1, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(VerseSource1));

            }
        }
        public FormattedString Topic2
        {
            get => _topic2;
            set
            {
                if (Equals(_topic2, value))
                    return;

                SetProperty(ref _topic2, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Topic2));
            }
        }
        public Tuple<string, string> VerseSource2
        {
            get => _verseSource2;
            set
            {
                if (Equals(_verseSource2, value))
                    return;

                SetProperty(ref _verseSource2, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(VerseSource2));
            }
        }

        public void InitializeData()
        {
            // The language object is read once, and every string below is taken from it at this
            // moment.
            var cL = _languageService.CurrentLanguage;

            PageTopic = cL.Remission;
            // If Page held "Page" and Of held "of", this would give "Page 14 of 21". Both numbers
            // are fixed in the format string, so renumbering pages means editing them by hand.
            PageOf = string.Format("{0} 14 {1} 21", cL.Page, cL.Of);

            // The helper builds a FormattedString from the raw topic text with the size pair 24
            // and 20. Topic2 below uses the same pair.
            Topic1 = StringToFormattedStringConverter.FormatStringWithFontSize(cL.RemissionTopic1, 24, 20);
            VerseSource1 = new Tuple<string, string>(cL.Luke177, cL.Luke177v);

            Topic2 = StringToFormattedStringConverter.FormatStringWithFontSize(cL.RemissionTopic2, 24, 20);
            // Page 15 uses the same Acts238 first item but pairs it with Acts238vBaptized. Here
            // the second item is Acts238vRemission.
            VerseSource2 = new Tuple<string, string>(cL.Acts238, cL.Acts238vRemission);
        }
    }
}
