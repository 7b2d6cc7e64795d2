/*
 * Supplies study page 2 of 21: a topic, a page counter and two verse tuples, all taken from the
 * translation service's current language. The constructor runs InitializeData. Each tuple setter
 * stores its tuple only when it differs from the stored one and then raises change notifications.
 */
using Xamarin.Forms;
using System;
using Prism.Navigation;
using Prism.Services;
using OnlyOneName.Interfaces;
using OnlyOneName.Helpers;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage2ViewModel : ViewModelBase
    {
        private Tuple<string, string> _verseSource1;
        private Tuple<string, string> _verseSource2;

        public StudyPage2ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            InitializeData();
        }

        public Tuple<string, string> VerseSource1
        {
            get => _verseSource1;
            set
            {
                // Static Equals compares both tuple items and treats two nulls as equal, so an
                // unchanged assignment returns here.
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

        public void InitializeData()
        {
            var cL = _languageService.CurrentLanguage;

            PageTopic = cL.HowManyGospels;
            // The result reads, for example, "Page 2 of 21". This file has one digit where the
            // later pages have two.
            PageOf = string.Format("{0} 2 {1} 21", cL.Page, cL.Of);

            // Each tuple pairs a key without the v suffix, Gal18 or Gal19, as Item1 with its v key
            // as Item2.
            VerseSource1 = new Tuple<string, string>(cL.Gal18, cL.Gal18v);
            VerseSource2 = new Tuple<string, string>(cL.Gal19, cL.Gal19v);
        }
    }
}
