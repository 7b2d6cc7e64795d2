/*
 * Supplies study page 15 of 21: a page topic, a page counter and three verse tuples, all read from
 * the current language when the view model is constructed. The constructor calls InitializeData.
 * Each VerseSource property stores its tuple only when the new tuple differs from the old one, and
 * then raises change notifications. Running InitializeData again rebuilds all five values from
 * whatever language is current at that time.
 */
using Xamarin.Forms;
using System;
using Prism.Navigation;
using Prism.Services;
using OnlyOneName.Interfaces;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage15ViewModel : ViewModelBase
    {
        private Tuple<string, string> _verseSource1;
        private Tuple<string, string> _verseSource2;
        private Tuple<string, string> _verseSource3;

        public StudyPage15ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            InitializeData();
        }

        public Tuple<string, string> VerseSource1
        {
            get => _verseSource1;
            set
            {
                // Tuple equality compares both items, so a new tuple built from the same two
                // strings counts as equal and is skipped.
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

        public void InitializeData()
        {
            // The strings are copied out here, so the properties stay fixed until InitializeData
            // runs again.
            var cL = _languageService.CurrentLanguage;

            PageTopic = cL.Baptized;
            // This gives, for example, "Page 15 of 21" when Page is "Page" and Of is "of".
            PageOf = string.Format("{0} 15 {1} 21", cL.Page, cL.Of);

            // Item1 of each tuple comes from the key without the v suffix, and Item2 from the key
            // with it. The second and third tuples follow the same pattern.
            VerseSource1 = new Tuple<string, string>(cL.Luke2447, cL.Luke2447vBaptized);
            VerseSource2 = new Tuple<string, string>(cL.Acts238, cL.Acts238vBaptized);
            VerseSource3 = new Tuple<string, string>(cL.Acts816, cL.Acts816vBaptized);
        }
    }
}
