/*
 * Tests TranslationService over a real DatabaseService: loading the saved language and its
 * options, switching to another option, what a code with no translation does, and that the
 * database fills every text in both languages. Tests that depend on the saved code write it first,
 * because the settings are shared between tests. Each test gets a new service, since xUnit makes a
 * new instance per test.
 */
using System.Linq;
using System.Threading.Tasks;
using OnlyOneName.Models;
using OnlyOneName.Services;
using Plugin.Settings;
using Xunit;

namespace OnlyOneName.Tests
{
    public class TranslationServiceTests
    {
        readonly TranslationService _service = new TranslationService(new DatabaseService());

        [Fact]
        public async Task InitializeTranslationLoadsTheSavedLanguageAndItsOptions()
        {
            CrossSettings.Current.AddOrUpdateValue("LanguageCode", "English");

            Assert.True(await _service.InitializeTranslation());

            Assert.Equal("English", _service.CurrentLanguage.Code);
            Assert.Equal("Page", _service.CurrentLanguage.Page);
            // Options come in the order English then Spanish; their Name values follow the current
            // language, as the Spanish test shows with "Inglés" and "Español".
            Assert.Equal(new[] { "English", "Spanish" }, _service.CurrentTranslationOptions.Select(option => option.CodeOption));
        }

        [Fact]
        public async Task SetTranslationForCodeSavesTheCodeAndLoadsItsTexts()
        {
            CrossSettings.Current.AddOrUpdateValue("LanguageCode", "English");
            await _service.InitializeTranslation();
            // The option is taken from the loaded list rather than built by hand.
            var spanish = _service.CurrentTranslationOptions.Single(option => option.CodeOption == "Spanish");

            Assert.True(await _service.SetTranslationForCode(spanish));

            Assert.Equal("Spanish", CrossSettings.Current.GetValueOrDefault("LanguageCode", ""));
            Assert.Equal("Página", _service.CurrentLanguage.Page);
            Assert.Equal(new[] { "Inglés", "Español" }, _service.CurrentTranslationOptions.Select(option => option.Name));
        }

        [Fact]
        public async Task ACodeWithNoTranslationStaysSavedAndLoadsNothing()
        {
            CrossSettings.Current.AddOrUpdateValue("LanguageCode", "English");

            // The service returns false yet keeps "Klingon" as its LanguageCode, and
            // CurrentLanguage stays null because no texts were loaded.
            Assert.False(await _service.SetTranslationForCode(new TranslationOptionModel { CodeOption = "Klingon" }));

            Assert.Equal("Klingon", _service.LanguageCode);
            Assert.Null(_service.CurrentLanguage);
        }

        [Fact]
        public async Task EveryTextIsSetInBothLanguages()
        {
            var database = new DatabaseService();
            foreach (var code in new[] { "English", "Spanish" })
            {
                var translation = await database.GetTranslationForCode(code);

                // Reflection goes through every property of TranslationModel, casting each value
                // to string, and names each empty or blank one as code.Property, such as
                // Spanish.Page, so a failure lists every missing text.
                var missing = typeof(TranslationModel).GetProperties()
                    .Where(property => string.IsNullOrWhiteSpace((string)property.GetValue(translation)))
                    .Select(property => code + "." + property.Name);
                Assert.Empty(missing);
            }
        }
    }
}
