/*
 * Drives the whole app through a Phone, which starts it, runs commands such as "tap Start Study",
 * "next", "back" or "select 2", and gives the shown page as text. Before each test the constructor
 * saves English and arms the instructions, then makes a new Phone. Because navigation finishes
 * later, tests poll with Until before checking the shown page's type, its view model or the screen
 * text. Most tests begin with StartAtMainPage, some after switching the instructions off. One test
 * checks the data platform's container registrations without starting the app.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using OnlyOneName.Host;
using OnlyOneName.Interfaces;
using OnlyOneName.Models;
using OnlyOneName.Services;
using OnlyOneName.Utilities;
using OnlyOneName.ViewModels;
using OnlyOneName.Views;
using OnlyOneName.Views.Study;
using Plugin.Settings;
using Unity;
using Xamarin.Forms;
using Xunit;

// Xamarin.Forms keeps static state, and the tests share the saved settings: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OnlyOneName.Tests
{
    /// <summary>
    /// A module initializer runs before any other code in this assembly, so the variable is set
    /// before any test touches the settings.
    /// </summary>
    static class TestSettings
    {
        // The tests keep the saved settings in a new folder of their own, so that a test run leaves
        // the language and instructions that the app has saved as they were.
        [ModuleInitializer]
        internal static void UseAFolderOfTheirOwn() =>
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory("OnlyOneName.Tests").FullName);
    }

    public class AppTests
    {
        /// <summary>
        /// xUnit makes a new AppTests for each test, so each test gets its own Phone and app, which
        /// starts on the splash page.
        /// </summary>
        readonly Phone _phone;

        public AppTests()
        {
            // These values are written before the Phone is made so the app starts in English with
            // the instructions armed; tests that want the study to open at once set
            // ShowInstructable to false afterwards.
            CrossSettings.Current.AddOrUpdateValue("LanguageCode", "English");
            CrossSettings.Current.AddOrUpdateValue("ShowInstructable", true);
            // TextWriter.Null throws away whatever the Phone writes.
            _phone = new Phone(TextWriter.Null);
        }

        /// <summary>
        /// Polls every 20 ms for up to 10 seconds, then asserts the condition once more, so a
        /// condition that never turns true fails the test after about 10 seconds instead of hanging
        /// it.
        /// </summary>
        static async Task Until(Func<bool> condition)
        {
            var waited = Stopwatch.StartNew();
            while (!condition() && waited.Elapsed < TimeSpan.FromSeconds(10))
                await Task.Delay(20);
            Assert.True(condition());
        }

        /// <summary>
        /// Waits for the splash to give way to the main page and returns its view model, which
        /// tests keep in order to watch ShowInstructable.
        /// </summary>
        async Task<MainPageViewModel> StartAtMainPage()
        {
            await Until(() => _phone.ShownPage is MainPage);
            return (MainPageViewModel)_phone.ShownPage.BindingContext;
        }

        /// <summary>
        /// Run returns null when the command worked, so any other result fails the test.
        /// </summary>
        void Tap(string command) => Assert.Null(_phone.Run(command));

        [Fact]
        public async Task StartShowsTheSplashAndFourSecondsLaterTheMainPage()
        {
            // The timer starts just after the Phone is made; the main page may not appear before
            // 3.9 s, a little slack under the splash's four seconds, and must appear within
            // Until's 10 s.
            var started = Stopwatch.StartNew();
            Assert.IsType<SplashScreenPage>(_phone.ShownPage);

            await Until(() => _phone.App.MainPage is NavigationPage);

            Assert.InRange(started.Elapsed, TimeSpan.FromSeconds(3.9), TimeSpan.FromSeconds(10));
            var navigationPage = (NavigationPage)_phone.App.MainPage;
            Assert.IsType<MainPage>(navigationPage.CurrentPage);
            Assert.IsType<MainPageViewModel>(navigationPage.CurrentPage.BindingContext);
        }

        [Fact]
        public void DataPlatformInitializerRegistersANewURLServiceForEachResolve()
        {
            // A bare container, with no app, shows only what DataPlatformInitializer registers.
            var container = new UnityContainer();

            DataPlatformInitializer.RegisterTypes(container);

            var first = container.Resolve<IURLService>();
            Assert.IsType<URLService>(first);
            // Two resolves give two instances, so the service is not registered as a single shared
            // instance.
            Assert.NotSame(first, container.Resolve<IURLService>());
        }

        [Fact]
        public async Task TheFirstStartShowsTheInstructionsAndLaterStartsOpenTheStudy()
        {
            var mainPage = await StartAtMainPage();

            // On a first start the button shows the instructions over the main page instead of
            // navigating.
            Tap("tap Start Study");
            Assert.True(mainPage.ShowInstructable);
            Assert.Contains("How to use this study", _phone.Screen());
            Assert.IsType<MainPage>(_phone.ShownPage);

            // Dismissing the instructions clears the flag and goes on to the study, which opens at
            // page 2 of 21.
            Tap("tap Got it");
            Assert.False(mainPage.ShowInstructable);
            Assert.Contains("Loading Study...", _phone.Screen());
            await Until(() => _phone.ShownPage is StudyPage2);
            Assert.Contains("Page 2 of 21", _phone.Screen());

            // The same MainPageViewModel keeps the flag false, so the second start opens the study
            // at once.
            Tap("back");
            await Until(() => _phone.ShownPage is MainPage);
            Tap("tap Start Study");
            Assert.False(mainPage.ShowInstructable);
            await Until(() => _phone.ShownPage is StudyPage2);
        }

        [Fact]
        public async Task TheStudyShowsEachPageInTurnAndFinishReturnsToTheMainPage()
        {
            CrossSettings.Current.AddOrUpdateValue("ShowInstructable", false);
            await StartAtMainPage();
            Tap("tap Start Study");
            await Until(() => _phone.ShownPage is StudyPage2);

            // Expected titles come from the current translation rather than fixed strings; the 20
            // topics stand for pages 2 to 21, with KeyWords on both pages 8 and 11.
            var texts = _phone.App.Container.Resolve<ITranslationService>().CurrentLanguage;
            var topics = new[]
            {
                texts.HowManyGospels, texts.OneGospel, texts.WhatIsTheGospel, texts.GospelAppliedTitle, texts.WhyTwoBaptisms,
                texts.BibleSays, texts.KeyWords, texts.Beginning, texts.Gentiles, texts.KeyWords, texts.Samaritans, texts.Acts,
                texts.Remission, texts.Baptized, texts.MoreScriptures, texts.WhatAboutMatthew2819, texts.HowManyTopic1,
                texts.Kingdom, texts.FamilyName, texts.ThreeQuestions
            };
            for (var number = 2; number <= 21; number++)
            {
                var lines = _phone.Screen().Split(Environment.NewLine);
                Assert.Equal($"Page {number} of 21", lines[1]);
                Assert.Equal(topics[number - 2].Replace("*", ""), lines[2]);
                // The last page gets no "next"; Finish is tapped there instead.
                if (number < 21)
                    Tap("next");
            }

            Tap("tap Finish");
            await Until(() => _phone.ShownPage is MainPage);
        }

        [Fact]
        public async Task SettingsSwitchTheLanguageAndRearmTheInstructions()
        {
            CrossSettings.Current.AddOrUpdateValue("ShowInstructable", false);
            await StartAtMainPage();

            Tap("tap Settings");
            await Until(() => _phone.ShownPage is SettingsPage);
            // After 200 ms the settings page must still be shown, so a page that moved on by
            // itself would fail here.
            await Task.Delay(200);
            Assert.IsType<SettingsPage>(_phone.ShownPage);
            // The current language carries the Check mark, and Spanish is option 2.
            Assert.Contains("1. English  Check" + Environment.NewLine + "2. Spanish", _phone.Screen());

            // Choosing a language saves its code and returns to the main page, whose button is now
            // in Spanish.
            Tap("select 2");
            await Until(() => _phone.ShownPage is MainPage);
            Assert.Equal("Spanish", CrossSettings.Current.GetValueOrDefault("LanguageCode", ""));
            Assert.Contains("[Comenzar estudio]", _phone.Screen());

            // Although ShowInstructable was set false, after the language switch the start button
            // shows the instructions again, in Spanish.
            Tap("tap Comenzar estudio");
            Assert.Contains("Cómo usar este estudio", _phone.Screen());
            Assert.IsType<MainPage>(_phone.ShownPage);
        }
    }
}
