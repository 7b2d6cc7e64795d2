/*
 * Supplies study page 17 of 21: a topic, a page counter, one verse tuple and one formatted block
 * of explanatory text, all taken from the current language. The constructor runs InitializeData to
 * fill these values. The two properties store a value only when it differs from the current one
 * and then raise change notifications.
 */
using Xamarin.Forms;
using System;
using Prism.Navigation;
using Prism.Services;
using OnlyOneName.Interfaces;
using OnlyOneName.Helpers;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage17ViewModel : ViewModelBase
    {
        private Tuple<string, string> _verseSource1;
        private FormattedString _contentDetails;

        public StudyPage17ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            InitializeData();
        }

        public Tuple<string, string> VerseSource1
        {
            get => _verseSource1;
            set
            {
                // Static Equals returns true when both tuples are null or when both items match,
                // and in either case the setter exits without notifying.
                if (Equals(_verseSource1, value))
                    return;

                SetProperty(ref _verseSource1, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(VerseSource1));
            }
        }
        public FormattedString ContentDetails
        {
            get => _contentDetails;
            set
            {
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

            // This page topic comes from the WhatAboutMatthew2819 key, and the verse tuple below
            // uses the matching Matt2819 keys.
            PageTopic = cL.WhatAboutMatthew2819;
            PageOf = string.Format("{0} 17 {1} 21", cL.Page, cL.Of);

            VerseSource1 = new Tuple<string, string>(cL.Matt2819, cL.Matt2819v);

            // The explanation text goes through the formatting helper with the size pair 36 and
            // 30. These are larger values than the 24 and 20 that page 14 uses.
            ContentDetails = StringToFormattedStringConverter.FormatStringWithFontSize(cL.Matt2819Explained, 36, 30);
        }
    }
}
