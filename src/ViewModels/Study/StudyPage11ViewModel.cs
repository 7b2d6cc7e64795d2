/*
 * Supplies the bound data for the eleventh study page in the same way as the neighbouring study
 * view models. The constructor calls InitializeData, which copies strings from the current
 * translation into the inherited PageTopic and PageOf, a formatted key-word text and six verse
 * pairs. Unlike page ten it declares no subtopic, and the translation's KeyWords label becomes the
 * page topic itself. Setters guard against equal values before raising change notifications.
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
  public class StudyPage11ViewModel : ViewModelBase
  {
        /// <summary>
        /// Key-word text for this page, built from BelieveKeyWords.
        /// </summary>
        FormattedString _keyWords;

        /// <summary>
        /// Six verse pairs filled from Acts191 through Acts196 and their v-suffixed partners.
        /// </summary>
        Tuple<string, string> _verseSource1;
        Tuple<string, string> _verseSource2;
        Tuple<string, string> _verseSource3;
        Tuple<string, string> _verseSource4;
        Tuple<string, string> _verseSource5;
        Tuple<string, string> _verseSource6;

        public StudyPage11ViewModel(
      INavigationService navigationService,
      IPageDialogService pageDialogService,
      IDeviceService deviceService,
      ITranslationService languageService)
      : base(navigationService, pageDialogService, deviceService, languageService)
    {
        // Populates the properties once; InitializeData is public, so calling it again rereads
        // whatever language is current then.
        InitializeData();
    }

        public FormattedString KeyWords
        {
            get => _keyWords;
            set
            {
                // An unchanged value returns here without notifying; a changed one is announced by
                // SetProperty and twice more for the same name.
                if (object.Equals(_keyWords, value))
                    return;

                SetProperty(ref _keyWords, value);
                RaisePropertyChanged();
                OnPropertyChanged(nameof(KeyWords));
            }
        }

        public System.Tuple<string, string> VerseSource1
        {
            get => _verseSource1;
            set
            {
                // Tuple compares item by item, so reassigning equal strings in a fresh tuple is a
                // no-op.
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
            // Single snapshot of the active language for all assignments below.
            TranslationModel translation = _languageService.CurrentLanguage;

            // With no PageSubTopic in this class, the KeyWords label goes to the inherited topic
            // instead.
            PageTopic = translation.KeyWords;
            // Yields for example "Page 11 of 21" when Page and Of translate to "Page" and "of";
            // both 11 and the total 21 are fixed.
            PageOf = $"{translation.Page} 11 {translation.Of} 21";

            // Passes the same sizes, 36 and 30, as pages ten and twelve, so the key-word styling
            // matches across them.
            KeyWords = StringToFormattedStringConverter.FormatStringWithFontSize(translation.BelieveKeyWords, 36, 30);
            // Item1 and Item2 come from paired members; a null member is stored as a null item,
            // because the Tuple constructor accepts nulls.
            VerseSource1 = new Tuple<string, string>(translation.Acts191, translation.Acts191v);
            VerseSource2 = new Tuple<string, string>(translation.Acts192, translation.Acts192v);
            VerseSource3 = new Tuple<string, string>(translation.Acts193, translation.Acts193v);
            VerseSource4 = new Tuple<string, string>(translation.Acts194, translation.Acts194v);
            VerseSource5 = new Tuple<string, string>(translation.Acts195, translation.Acts195v);
            VerseSource6 = new Tuple<string, string>(translation.Acts196, translation.Acts196v);
        }

    

  }

  

}
