/*
 * Fills page 8 of 21 from the current translation: the page title, a formatted key-word block and
 * four verses held as Tuples of two translation strings. Unlike pages 7 and 9, it has no
 * PageSubTopic, so the translation's KeyWords label becomes the page title itself. The constructor
 * fills all values through InitializeData, and each setter skips a value equal to the current one.
 */
using System;
using Xamarin.Forms;
using OnlyOneName.Helpers;
using OnlyOneName.Interfaces;
using Prism.Navigation;
using Prism.Services;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage8ViewModel : ViewModelBase
    {
        #region -- Public properties --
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
        
        
        private Tuple<string, string> _verseSource4;
        public Tuple<string, string> VerseSource4
        {
            get { return _verseSource4; }
            set
            {
                if (Equals(_verseSource4, value))
                    return;

                SetProperty(ref _verseSource4, value);
                RaisePropertyChanged();
            }
        }
        #endregion
        #region -- Class constructors --

        public StudyPage8ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            // Runs before the constructor returns, so CurrentLanguage must be non-null by then.
            InitializeData();
        }

        #endregion


        #region -- Public methods --
        
        
        public void InitializeData()
        {
            var translation = _languageService.CurrentLanguage;
            PageOf = $"{translation.Page} 8 {translation.Of} 21";
            PageTopic = translation.KeyWords;
            KeyWords = StringToFormattedStringConverter.FormatStringWithFontSize(translation.KeyWordsRepentBaptism,36,30);
            VerseSource1 = new Tuple<string, string>(translation.Luke2446, translation.Luke2446v);
            VerseSource2 = new Tuple<string, string>(translation.Luke2447, translation.Luke2447v);
            VerseSource3 = new Tuple<string, string>(translation.Luke2448, translation.Luke2448v);
            VerseSource4 = new Tuple<string, string>(translation.Luke2449, translation.Luke2449v);
        }
        #endregion
    }
}
