/*
 * Holds the app's chosen language and its loaded texts. The language code persists in app settings
 * through Plugin.Settings, and InitializeTranslation loads the matching TranslationModel and
 * translation options from the database service. SetTranslationForCode stores a new code first and
 * then reloads, so the saved code and the loaded texts follow each other. CurrentLanguage stays
 * null until InitializeTranslation has run.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Threading.Tasks;
using OnlyOneName.Interfaces;
using OnlyOneName.Models;
using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace OnlyOneName.Services
{
    public class TranslationService : ITranslationService
    {
        #region -- Private members/properties --
        
        
        private TranslationModel _currentLanguage;
        private IEnumerable<TranslationOptionModel> _currentTranslationOptions;
        
        private IDatabaseService _databaseService { get; }
        #endregion
        #region -- Class constructors  --

        public TranslationService(IDatabaseService databaseService)
        {
            _databaseService = databaseService;
        }
        #endregion


        #region -- Settings --

        private static ISettings AppSettings => CrossSettings.Current;
        #endregion



        #region -- Public properties/functions --
        
        
        public string LanguageCode
        {
            // Read from settings on every access. With nothing saved yet, the code is "English",
            // so the first load asks the database for that key.
            get => AppSettings.GetValueOrDefault(nameof(LanguageCode), "English");
            private set => AppSettings.AddOrUpdateValue(nameof(LanguageCode), value);
        }
        
        
        public TranslationModel CurrentLanguage
        {
            get => _currentLanguage;
            private set => _currentLanguage = value;
        }
        
        public IEnumerable<TranslationOptionModel> CurrentTranslationOptions
        {
            get => _currentTranslationOptions;
            private set => _currentTranslationOptions = value;
        }

        /// <summary>
        /// The code is saved before loading, so it stays saved even when the load returns false.
        /// </summary>
        public async Task<bool> SetTranslationForCode(TranslationOptionModel current)
        {
            LanguageCode = current.CodeOption;
            return await InitializeTranslation();
        }

        public async Task<bool> InitializeTranslation()
        {
            // The translation is awaited first, then the options are read for the same code.
            CurrentLanguage = await _databaseService.GetTranslationForCode(LanguageCode);
            CurrentTranslationOptions = _databaseService.GetCurrentTranslationOptions(LanguageCode);

            // True only if the database returned a translation. The options are assigned either
            // way.
            return CurrentLanguage != null;

        }
        #endregion
    }

}
