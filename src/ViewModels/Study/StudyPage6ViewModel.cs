/*
 * Fills page 6 of 21 with texts from the current translation. The constructor calls
 * InitializeData, which turns two topic strings into FormattedString values through the helper and
 * copies one detail string. It also wraps each of two pairs of translation strings in a Tuple for
 * the view to bind. Values are read once at construction, and each setter skips a value equal to
 * the one already held.
 */
using System;
using Xamarin.Forms;
using OnlyOneName.Helpers;
using OnlyOneName.Interfaces;
using Prism.Navigation;
using Prism.Services;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage6ViewModel : ViewModelBase
    {
        #region -- Public properties --
        
        
        private FormattedString _topic1;
        public FormattedString Topic1
        {
            get { return _topic1; }
            set
            {
                if (Equals(_topic1, value))
                    return;

                SetProperty(ref _topic1, value);
                RaisePropertyChanged();
            }
        }
	    
        
        private string _detail1;
        public string Detail1
        {
            get { return _detail1; }
            set
            {
                if (string.Equals(_detail1, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _detail1, value);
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
        private FormattedString _topic2;
        public FormattedString Topic2
        {
            get { return _topic2; }
            set
            {
                if (Equals(_topic2, value))
                    return;

                SetProperty(ref _topic2, value);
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
        #endregion
        #region -- Class constructors --

        public StudyPage6ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            // Fills every property before the constructor returns. If the language service has no
            // current translation yet, the reads inside throw.
            InitializeData();
        }

        #endregion


        #region -- Public methods --
        
        
        public void InitializeData()
        {
            var translation = _languageService.CurrentLanguage;
            PageOf = $"{translation.Page} 6 {translation.Of} 21";
            PageTopic = translation.WhyTwoBaptisms;
            Topic1 = StringToFormattedStringConverter.FormatStringWithFontSize(translation.TwoBaptismsTopic1, 22, 19);
            VerseSource1 = new Tuple<string, string>(translation.Rom64, translation.Rom64v);
            Detail1 = translation.TwoBaptismsDetail1;
            Topic2 = StringToFormattedStringConverter.FormatStringWithFontSize(translation.TwoBaptismsTopic2, 22, 19);
            VerseSource2 = new Tuple<string, string>(translation.Col127, translation.Col127v);
        }
        #endregion
    }
}
