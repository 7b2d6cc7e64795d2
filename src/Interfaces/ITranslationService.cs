/*
 * The app's language: the saved language code, the texts loaded for it and the languages it offers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using OnlyOneName.Models;

namespace OnlyOneName.Interfaces
{
    public interface ITranslationService
    {
        string LanguageCode { get; }

        TranslationModel CurrentLanguage { get; }

        IEnumerable<TranslationOptionModel> CurrentTranslationOptions { get; }

        Task<bool> SetTranslationForCode(TranslationOptionModel current);

        Task<bool> InitializeTranslation();
    }
}
