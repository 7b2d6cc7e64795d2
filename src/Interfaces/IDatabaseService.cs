/*
 * The app's translation database: the texts of one language, and the languages it offers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using OnlyOneName.Models;

namespace OnlyOneName.Interfaces
{
    public interface IDatabaseService
    {
        Task<TranslationModel> GetTranslationForCode(string code);

        IEnumerable<TranslationOptionModel> GetCurrentTranslationOptions(string code);
    }
}
