/*
 * Supplies study page 16 of 21: a topic string, a page counter and five verse tuples, all taken
 * from the translation service's current language. The constructor runs InitializeData, which
 * assigns every property through its guarded setter. The setter skips the assignment when the new
 * tuple equals the stored one and otherwise stores the tuple and raises notifications. Two of
 * these tuples, for Romans63 and Romans64, are built from the same keys that page 20 uses, so a
 * text change to those keys shows on both pages.
 */
using Xamarin.Forms;
using System;
using Prism.Navigation;
using Prism.Services;
using OnlyOneName.Interfaces;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage16ViewModel : ViewModelBase
    {
        private Tuple<string, string> _verseSource1;
        private Tuple<string, string> _verseSource2;
        private Tuple<string, string> _verseSource3;
        private Tuple<string, string> _verseSource4;
        /// <summary>
        /// Each field starts as null and stays null until InitializeData assigns it in the
        /// constructor.
        /// </summary>
        private Tuple<string, string> _verseSource5;

        public StudyPage16ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            InitializeData();
        }

        public Tuple<string, string> VerseSource1
        {
            get => _verseSource1;
            set
            {
                // Two tuples holding equal strings compare equal here even when they are different
                // objects, so rebuilding the same tuple raises no notification.
                if (Equals(_verseSource1, value))
                    return;

                SetProperty(ref _verseSource1, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(VerseSource1));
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
        public Tuple<string, string> VerseSource3
        {
            get => _verseSource3;
            set
            {
                if (Equals(_verseSource3, value))
                    return;

                SetProperty(ref _verseSource3, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(VerseSource3));
            }
        }
        public Tuple<string, string> VerseSource4
        {
            get => _verseSource4;
            set
            {
                if (Equals(_verseSource4, value))
                    return;

                SetProperty(ref _verseSource4, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(VerseSource4));
            }
        }
        public Tuple<string, string> VerseSource5
        {
            get => _verseSource5;
            set
            {
                if (Equals(_verseSource5, value))
                    return;

                SetProperty(ref _verseSource5, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(VerseSource5));
            }
        }

        public void InitializeData()
        {
            // The language object is read once per call, and all five tuples come from the same
            // snapshot.
            var cL = _languageService.CurrentLanguage;

            PageTopic = cL.MoreScriptures;
            // The page number 16 and the total 21 are written into the format string. For example,
            // "Page" and "of" would give "Page 16 of 21".
            PageOf = string.Format("{0} 16 {1} 21", cL.Page, cL.Of);

            // Acts1048 and Acts195 are paired with their vBaptized second items. The other three
            // tuples use plain v keys.
            VerseSource1 = new Tuple<string, string>(cL.Acts1048, cL.Acts1048vBaptized);
            VerseSource2 = new Tuple<string, string>(cL.Acts195, cL.Acts195vBaptized);
            VerseSource3 = new Tuple<string, string>(cL.Acts2216, cL.Acts2216v);
            // Romans63 and Romans64 also appear on page 20 with the same keys, so both pages show
            // the same pair.
            VerseSource4 = new Tuple<string, string>(cL.Romans63, cL.Romans63v);
            VerseSource5 = new Tuple<string, string>(cL.Romans64, cL.Romans64v);
        }
    }
}
