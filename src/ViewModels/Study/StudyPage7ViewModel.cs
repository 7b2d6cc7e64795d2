/*
 * Fills page 7 of 21 with texts from the current translation: a page title, a subheading, a
 * formatted key-word block and three verses. Each verse is a Tuple of two translation strings. The
 * constructor calls InitializeData once. Each setter returns early on a value equal to the stored
 * one, so only real changes reach the view through RaisePropertyChanged.
 */
using System;
using Xamarin.Forms;
using OnlyOneName.Helpers;
using OnlyOneName.Interfaces;
using Prism.Navigation;
using Prism.Services;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage7ViewModel : ViewModelBase
    {
        #region -- Public properties --
        private string _pageSubTopic;
        public string PageSubTopic
        {
            get { return _pageSubTopic; }
            set
            {
                if (string.Equals(_pageSubTopic, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _pageSubTopic, value);
                RaisePropertyChanged();
            }
        }

        private FormattedString _keyWords;
        public FormattedString KeyWords
        {
            get { return _keyWords; }
            set
            {
                if (Equals(_keyWords, value))
                    return;

                SetProperty(ref _keyWords, value);
                RaisePropertyChanged();
            }
        }
        

        
        private Tuple<string, string> _verseSource1;
        public Tuple<string, string> VerseSource1
        {
            get { return _verseSource1; }
            set
            {
                if (Equals(_verseSource1, value))
                    return;

                SetProperty(ref _verseSource1, value);
                RaisePropertyChanged();
            }
        }
        
        
        private Tuple<string, string> _verseSource2;
        public Tuple<string, string> VerseSource2
        {
            get { return _verseSource2; }
            set
            {
                if (Equals(_verseSource2, value))
                    return;

                SetProperty(ref _verseSource2, value);
                RaisePropertyChanged();
            }
        }
        
        
        private Tuple<string, string> _verseSource3;
        public Tuple<string, string> VerseSource3
        {
            get { return _verseSource3; }
            set
            {
                if (Equals(_verseSource3, value))
                    return;

                SetProperty(ref _verseSource3, value);
                RaisePropertyChanged();
            }
        }
        #endregion
        #region -- Class constructors --

        public StudyPage7ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            // The current translation must be set before this view model is created, or the reads
            // in InitializeData fail on null.
            InitializeData();
        }

        #endregion


        #region -- Public methods --
        
        
        public void InitializeData()
        {
            var translation = _languageService.CurrentLanguage;
            PageOf = $"{translation.Page} 7 {translation.Of} 21";
            PageTopic = translation.BibleSays;
            PageSubTopic = translation.KeyWords;
            KeyWords = StringToFormattedStringConverter.FormatStringWithFontSize(translation.BibleSaysKeyWords, 36, 30);
            VerseSource1 = new Tuple<string, string>(translation.Mark1615, translation.Mark1615v);
            VerseSource2 = new Tuple<string, string>(translation.Mark1616, translation.Mark1616v);
            VerseSource3 = new Tuple<string, string>(translation.Mark1617, translation.Mark1617v);
        }

        #endregion
    }
}
