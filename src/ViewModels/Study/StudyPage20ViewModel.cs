/*
 * Supplies study page 20 of 21: a topic, a page counter, seven verse tuples and one plain string
 * of text, all taken from the current language. The constructor runs InitializeData, which assigns
 * every property through its setter. Each setter stores a value only when it differs from the
 * stored one and then raises change notifications. Romans63 and Romans64 use the same keys as page
 * 16, so an edit to those language strings changes both pages.
 */
using Xamarin.Forms;
using System;
using Prism.Navigation;
using Prism.Services;
using OnlyOneName.Interfaces;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage20ViewModel : ViewModelBase
    {
        private Tuple<string, string> _verseSource1;
        private Tuple<string, string> _verseSource2;
        private Tuple<string, string> _verseSource3;
        private Tuple<string, string> _verseSource4;
        private Tuple<string, string> _verseSource5;
        private Tuple<string, string> _verseSource6;
        private Tuple<string, string> _verseSource7;
        /// <summary>
        /// This backing string is set only from GetFamilyName in InitializeData.
        /// </summary>
        private string _contentDetails;

        public StudyPage20ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            InitializeData();
        }

        public Tuple<string, string> VerseSource1
        {
            get => _verseSource1;
            set
            {
                // Tuples compare by both items, so rebuilding the same pair of strings leaves the
                // property unchanged and silent.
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
        public Tuple<string, string> VerseSource6
        {
            get => _verseSource6;
            set
            {
                if (Equals(_verseSource6, value))
                    return;

                SetProperty(ref _verseSource6, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(VerseSource6));
            }
        }
        public Tuple<string, string> VerseSource7
        {
            get => _verseSource7;
            set
            {
                if (Equals(_verseSource7, value))
                    return;

                SetProperty(ref _verseSource7, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(VerseSource7));
            }
        }
        public string ContentDetails
        {
            get => _contentDetails;
            set
            {
                // The comparison is ordinal, so only an exact character match skips the update.
                if (string.Equals(_contentDetails, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _contentDetails, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(ContentDetails));
            }
        }

        public void InitializeData()
        {
            // The language object is read once. All seven tuples and the detail string come from
            // this single snapshot.
            var cL = _languageService.CurrentLanguage;

            PageTopic = cL.FamilyName;
            // With "Page" and "of" this gives "Page 20 of 21". The total of 21 matches the other
            // study pages.
            PageOf = string.Format("{0} 20 {1} 21", cL.Page, cL.Of);

            // Acts412 is paired with Acts412vName, a second item specific to this page. The
            // remaining tuples use plain v keys.
            VerseSource1 = new Tuple<string, string>(cL.Acts412, cL.Acts412vName);
            VerseSource2 = new Tuple<string, string>(cL.Gal327, cL.Gal327v);
            // The Romans63 and Romans64 tuples are built from the same keys as on page 16, and
            // Romans65 continues the sequence.
            VerseSource3 = new Tuple<string, string>(cL.Romans63, cL.Romans63v);
            VerseSource4 = new Tuple<string, string>(cL.Romans64, cL.Romans64v);
            VerseSource5 = new Tuple<string, string>(cL.Romans65, cL.Romans65v);
            VerseSource6 = new Tuple<string, string>(cL.Eph314, cL.Eph314v);
            VerseSource7 = new Tuple<string, string>(cL.Eph315, cL.Eph315v);
            // ContentDetails is a plain string here, not a FormattedString as on page 17, so it is
            // passed through without the formatting helper.
            ContentDetails = cL.GetFamilyName;
        }
    }
}
