/*
 * The app's translation database: the translations data file shipped inside the app
 * (Data/Translations.json), read with Newtonsoft.Json. It holds every language's texts, and for each
 * language the languages it offers, named in that language.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using OnlyOneName.Interfaces;
using OnlyOneName.Models;

namespace OnlyOneName.Services
{
    public class DatabaseService : IDatabaseService
    {
        #region -- Private members --

        class TranslationData
        {
            public List<TranslationModel> Translations { get; set; }

            public List<TranslationOptionModel> TranslationOptions { get; set; }
        }

        // Read anew for each call: the settings page marks the options it is given as Selected,
        // and fresh ones carry no mark over from an earlier visit.
        static TranslationData Load()
        {
            using (var stream = typeof(DatabaseService).Assembly.GetManifestResourceStream("OnlyOneName.Data.Translations.json"))
            using (var reader = new StreamReader(stream))
                return JsonConvert.DeserializeObject<TranslationData>(reader.ReadToEnd());
        }
        #endregion

        #region -- Public functions --

        /// <summary>
        /// The translation for the code, or null where the file has none.
        /// </summary>
        public Task<TranslationModel> GetTranslationForCode(string code) =>
            Task.FromResult(Load().Translations.FirstOrDefault(translation => translation.Code == code));

        /// <summary>
        /// The languages offered while the code's language is shown, in the file's order.
        /// </summary>
        public IEnumerable<TranslationOptionModel> GetCurrentTranslationOptions(string code) =>
            Load().TranslationOptions.Where(option => option.Code == code).ToList();
        #endregion
    }
}
