/*
 * Fills page 9 of 21 from the current translation: a title, the KeyWords label as a subheading, a
 * formatted key-word block and four verses as Tuples of two translation strings. The constructor
 * calls InitializeData once, which reads every value from the single translation object. Setters
 * compare against the stored value first and notify only on a change, so repeating the call with
 * the same language leaves the strings and tuples silent.
 */
using System;
using Xamarin.Forms;
using OnlyOneName.Helpers;
using OnlyOneName.Interfaces;
using Prism.Navigation;
using Prism.Services;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage9ViewModel : ViewModelBase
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

        public StudyPage9ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            // Reads the current translation immediately, so the language service must have loaded
            // one before this view model is resolved.
            InitializeData();
        }

        #endregion


        #region -- Public methods --
        
        
        public void InitializeData()
        {
            var translation = _languageService.CurrentLanguage;
            PageTopic = translation.Beginning;
            PageOf = $"{translation.Page} 9 {translation.Of} 21";
            PageSubTopic = translation.KeyWords;
            KeyWords = StringToFormattedStringConverter.FormatStringWithFontSize(translation.BeginningKeyWords,36,30);
            VerseSource1 = new Tuple<string, string>(translation.Acts236, translation.Acts236v);
            VerseSource2 = new Tuple<string, string>(translation.Acts237, translation.Acts237v);
            VerseSource3 = new Tuple<string, string>(translation.Acts238, translation.Acts238v);
            VerseSource4 = new Tuple<string, string>(translation.Acts239, translation.Acts239v);
        }
        #endregion
    }
}
