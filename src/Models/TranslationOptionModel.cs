/*
 * One language offered on the settings page: its Name as written in the language Code, and the
 * CodeOption it switches to. Selected marks the current language.
 */
namespace OnlyOneName.Models
{
    public class TranslationOptionModel
    {
        public string Code { get; set; }

        public string CodeOption { get; set; }

        public string Name { get; set; }

        public bool Selected { get; set; }
    }
}
