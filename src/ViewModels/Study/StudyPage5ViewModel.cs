/*
 * Fills the fifth of 21 study pages with texts in the current language. The constructor calls
 * InitializeData, which reads the translation held by the language service inherited from
 * ViewModelBase. It copies the page counter, the title, a formatted intro and three heading and
 * detail pairs into bindable properties. Each setter skips a value equal to the stored one, so
 * running InitializeData again with the same language notifies the view only for values that
 * differ.
 */
using System;
using Xamarin.Forms;
using OnlyOneName.Helpers;
using OnlyOneName.Interfaces;
using Prism.Navigation;
using Prism.Services;

namespace OnlyOneName.ViewModels.Study
{
    public class StudyPage5ViewModel : ViewModelBase
    {
        #region -- Public properties --
        
        
        private FormattedString _contentDetails1;
        public FormattedString ContentDetails1
        {
            get { return _contentDetails1; }
            set
            {
                if (Equals(_contentDetails1, value))
                    return;

                SetProperty(ref _contentDetails1, value);
                RaisePropertyChanged();
            }
        }
	    
        
        private string _death;
        public string Death
        {
            get { return _death; }
            set
            {
                if (string.Equals(_death, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _death, value);
                RaisePropertyChanged();
            }
        }
	    
        
        private string _deathDetail;
        public string DeathDetail
        {
            get { return _deathDetail; }
            set
            {
                if (string.Equals(_deathDetail, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _deathDetail, value);
                RaisePropertyChanged();
            }
        }
	    
        
        private string _burial;
        public string Burial
        {
            get { return _burial; }
            set
            {
                if (string.Equals(_burial, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _burial, value);
                RaisePropertyChanged();
            }
        }
	    
        
        private string _burialDetail;
        public string BurialDetail
        {
            get { return _burialDetail; }
            set
            {
                if (string.Equals(_burialDetail, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _burialDetail, value);
                RaisePropertyChanged();
            }
        }
	    
        
        private string _resurrection;
        public string Resurrection
        {
            get { return _resurrection; }
            set
            {
                if (string.Equals(_resurrection, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _resurrection, value);
                RaisePropertyChanged();
            }
        }
	    
        
        private string _resurrectionDetail;
        public string ResurrectionDetail
        {
            get { return _resurrectionDetail; }
            set
            {
                if (string.Equals(_resurrectionDetail, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _resurrectionDetail, value);
                RaisePropertyChanged();
            }
        }
        #endregion
        #region -- Class constructors --

        public StudyPage5ViewModel(INavigationService navigationService, IPageDialogService pageDialogService, IDeviceService deviceService, ITranslationService languageService)
            : base(navigationService, pageDialogService, deviceService, languageService)
        {
            // Runs during construction, so a translation must already be loaded. If
            // CurrentLanguage is null, the first member read in InitializeData throws.
            InitializeData();
        }

        #endregion


        #region -- Public methods --
        
        
        public void InitializeData()
        {
            var translation = _languageService.CurrentLanguage;
            PageOf = $"{translation.Page} 5 {translation.Of} 21";
            PageTopic = translation.GospelAppliedTitle;
			
            ContentDetails1 = StringToFormattedStringConverter.FormatStringWithFontSize(translation.GospelApplied1, 24, 20);
			
            Death = translation.Death;
			
            DeathDetail = translation.DeathDetail;
			
            Burial = translation.Burial;
			
            BurialDetail = translation.BurialDetail;
			
            Resurrection = translation.Resurrection;
			
            ResurrectionDetail = translation.ResurrectionDetail;
			
        }
        #endregion
    }
}
