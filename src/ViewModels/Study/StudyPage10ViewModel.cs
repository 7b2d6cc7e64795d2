/*
 * Supplies the bound data for the tenth study page. At construction it reads the current
 * translation once and copies its strings into the inherited PageTopic and PageOf, a subtopic, a
 * formatted key-word text and six verse pairs. Every setter follows the same steps: an equality
 * guard, then SetProperty, then two more change notifications for the same name. Values are only
 * assigned in InitializeData, so a language switch appears only after InitializeData runs again.
 */
using Xamarin.Forms;
using Prism.AppModel;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Navigation;
using Prism.Services;
using System;
using OnlyOneName.Models;
using OnlyOneName.Helpers;
using OnlyOneName.Interfaces;

namespace OnlyOneName.ViewModels.Study
{
  public class StudyPage10ViewModel : ViewModelBase
  {
        /// <summary>
        /// Key-word text built from the translation by the formatting helper, held as a
        /// FormattedString rather than a plain string.
        /// </summary>
        FormattedString _keyWords;
        string _pageSubTopic;

        /// <summary>
        /// Each verse pair holds two translation strings from matching members, the plain name and
        /// its v-suffixed partner, filled in order from Acts1043 to Acts1048.
        /// </summary>
        Tuple<string, string> _verseSource1;
        Tuple<string, string> _verseSource2;
        Tuple<string, string> _verseSource3;
        Tuple<string, string> _verseSource4;
        Tuple<string, string> _verseSource5;
        Tuple<string, string> _verseSource6;

        public StudyPage10ViewModel(
      INavigationService navigationService,
      IPageDialogService pageDialogService,
      IDeviceService deviceService,
      ITranslationService languageService)
      : base(navigationService, pageDialogService, deviceService, languageService)
    {
        // Filling the properties here means they hold values as soon as the instance exists; no
        // navigation callback in this class repeats it.
        InitializeData();
    }

        public FormattedString KeyWords
        {
            get => _keyWords;
            set
            {
                // Returns before any notification when the value is unchanged; SetProperty alone
                // would also skip, but the two calls after it would still raise.
                if (object.Equals(_keyWords, value))
                    return;

                // SetProperty stores the value and raises PropertyChanged; RaisePropertyChanged()
                // takes KeyWords as the caller member name, and OnPropertyChanged raises the same
                // name once more.
                SetProperty(ref _keyWords, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(KeyWords));
            }
        }

        public string PageSubTopic
        {
            get => _pageSubTopic;
            set
            {
                // Ordinal comparison, so a subtopic that differs only in case counts as a change.
                if (string.Equals(_pageSubTopic, value, StringComparison.Ordinal))
                    return;

                SetProperty(ref _pageSubTopic, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(PageSubTopic));
            }
        }

        public System.Tuple<string, string> VerseSource1
        {
            get => _verseSource1;
            set
            {
                // Tuple compares its items in Equals, so assigning a new tuple holding the same
                // two strings raises nothing.
                if (object.Equals(_verseSource1, value))
                    return;

                SetProperty(ref _verseSource1, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(VerseSource1));
            }
        }
        
        public System.Tuple<string, string> VerseSource2
        {
            get => _verseSource2;
            set
            {
                if (object.Equals(_verseSource2, value))
                    return;

                SetProperty(ref _verseSource2, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(VerseSource2));
            }
        }

        public System.Tuple<string, string> VerseSource3
        {
            get => _verseSource3;
            set
            {
                if (object.Equals(_verseSource3, value))
                    return;

                SetProperty(ref _verseSource3, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(VerseSource3));
            }
        }

        public System.Tuple<string, string> VerseSource4
        {
            get => _verseSource4;
            set
            {
                if (object.Equals(_verseSource4, value))
                    return;

                SetProperty(ref _verseSource4, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(VerseSource4));
            }
        }

        public System.Tuple<string, string> VerseSource5
        {
            get => _verseSource5;
            set
            {
                if (object.Equals(_verseSource5, value))
                    return;

                SetProperty(ref _verseSource5, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(VerseSource5));
            }
        }

        public System.Tuple<string, string> VerseSource6
        {
            get => _verseSource6;
            set
            {
                if (object.Equals(_verseSource6, value))
                    return;

                SetProperty(ref _verseSource6, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(VerseSource6));
            }
        }


        public void InitializeData()
    {
            // One snapshot of the active language; every string below comes from it.
            TranslationModel translation = _languageService.CurrentLanguage;

            PageTopic = translation.Gentiles;
            // Builds the position label from translated words and fixed numbers; with Page as
            // "Page" and Of as "of" it yields "Page 10 of 21".
            PageOf = $"{translation.Page} 10 {translation.Of} 21";
            // The translation's KeyWords label becomes the subtitle, while the actual key words go
            // to KeyWords below.
            PageSubTopic = translation.KeyWords;

            // The helper turns GentilesKeyWords into a FormattedString, given the two sizes 36 and
            // 30.
            KeyWords = StringToFormattedStringConverter.FormatStringWithFontSize(translation.GentilesKeyWords, 36, 30);
            // Item1 gets the plain-named member and Item2 its v-suffixed partner.
            VerseSource1 = new Tuple<string, string>(translation.Acts1043, translation.Acts1043v);
            VerseSource2 = new Tuple<string, string>(translation.Acts1044, translation.Acts1044v);
            VerseSource3 = new Tuple<string, string>(translation.Acts1045, translation.Acts1045v);
            VerseSource4 = new Tuple<string, string>(translation.Acts1046, translation.Acts1046v);
            VerseSource5 = new Tuple<string, string>(translation.Acts1047, translation.Acts1047v);
            VerseSource6 = new Tuple<string, string>(translation.Acts1048, translation.Acts1048v);

        }

    

  }

  

}
