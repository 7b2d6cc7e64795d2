/*
 * Supplies study page 19 of 21: a topic, a page counter, five verse tuples and six plain strings
 * of explanatory text, all taken from the translation service's current language. The constructor
 * calls InitializeData, which reads the language once and pushes each value through its guarded
 * setter. Tuple setters skip a tuple whose items equal the stored ones. String setters skip a
 * value that is ordinally equal to the stored one. A language change after construction is shown
 * only if InitializeData is called again.
 */
using Xamarin.Forms;
using System;
using Prism.Navigation;
using Prism.Services;
using OnlyOneName.Interfaces;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage19ViewModel : ViewModelBase
    {
        private Tuple<string, string> _verseSource1;
        private Tuple<string, string> _verseSource2;
        private Tuple<string, string> _verseSource3;
        private Tuple<string, string> _verseSource4;
        private Tuple<string, string> _verseSource5;
        /// <summary>
        /// These six string fields back properties that each have a single text value. Note that
        /// _abbaDetail1 backs the property named AbbaDetail.
        /// </summary>
        private string _contentDetail1;
        private string _abba;
        private string _abbaDetail1;
        private string _father;
        private string _fatherDetail;
        private string _contentDetail2;

        public StudyPage19ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            InitializeData();
        }

        public Tuple<string, string> VerseSource1
        {
            get => _verseSource1;
            set
            {
                // Static Equals handles a null old or new tuple without throwing. Matching tuples
                // return early and raise nothing.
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
        public string ContentDetail1
        {
            get => _contentDetail1;
            set
            {
                // An ordinal comparison means any difference in case or characters counts as a
                // change and raises notifications.
                if (string.Equals(_contentDetail1, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _contentDetail1, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(ContentDetail1));
            }
        }
        public string Abba
        {
            get => _abba;
            set
            {
                if (string.Equals(_abba, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _abba, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Abba));
            }
        }
        public string AbbaDetail
        {
            // The getter and setter use _abbaDetail1 while notifying under the name AbbaDetail. A
            // rename must keep the field and the nameof argument in step.
            get => _abbaDetail1;
            set
            {
                if (string.Equals(_abbaDetail1, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _abbaDetail1, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(AbbaDetail));
            }
        }
        public string Father
        {
            get => _father;
            set
            {
                if (string.Equals(_father, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _father, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(Father));
            }
        }
        public string FatherDetail
        {
            get => _fatherDetail;
            set
            {
                if (string.Equals(_fatherDetail, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _fatherDetail, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(FatherDetail));
            }
        }
        public string ContentDetail2
        {
            get => _contentDetail2;
            set
            {
                if (string.Equals(_contentDetail2, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _contentDetail2, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(ContentDetail2));
            }
        }

        public void InitializeData()
        {
            // Every assignment below reads from this one language object, so all eleven values
            // come from the same snapshot.
            var cL = _languageService.CurrentLanguage;

            PageTopic = cL.Kingdom;
            // This gives, for example, "Page 19 of 21". The page number is fixed in the format
            // string.
            PageOf = string.Format("{0} 19 {1} 21", cL.Page, cL.Of);

            // Acts812 uses a page-specific second item, Acts812vKingdom. The other four tuples use
            // plain v keys.
            VerseSource1 = new Tuple<string, string>(cL.Acts812, cL.Acts812vKingdom);
            VerseSource2 = new Tuple<string, string>(cL.John33, cL.John33v);
            VerseSource3 = new Tuple<string, string>(cL.John35, cL.John35v);
            VerseSource4 = new Tuple<string, string>(cL.TwoPeter11011, cL.TwoPeter11011v);
            VerseSource5 = new Tuple<string, string>(cL.Gal46, cL.Gal46v);
            // The two kingdom detail strings go to ContentDetail1 and ContentDetail2. The Abba and
            // Father pairs are assigned between them.
            ContentDetail1 = cL.KingdomDetail1;
            // Each label, such as Abba or Father, has a separate detail string, so a view can show
            // the label and its explanation in two different places.
            Abba = cL.Abba;
            AbbaDetail = cL.AbbaDetail;
            Father = cL.Father;
            FatherDetail = cL.FatherDetail;
            ContentDetail2 = cL.KingdomDetail2;
        }
    }
}
