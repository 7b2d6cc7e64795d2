/*
 * Stands in for the phone's Xamarin.Forms platform (no platform is served and no device is here).
 * Init gives Xamarin.Forms these plain platform services, with no renderer behind them: work for
 * the main thread runs at once, timers run on Task.Delay, named font sizes are fixed numbers, and
 * what needs a screen or the network is not supported.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace OnlyOneName.Host
{
    public class PhonePlatformServices : IPlatformServices
    {
        public static void Init()
        {
            Device.PlatformServices = new PhonePlatformServices();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
        }

        public bool IsInvokeRequired => false;

        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;

        public string RuntimePlatform => "Host";

        public void BeginInvokeOnMainThread(Action action) => action();

        public Ticker CreateTicker() => new StoppedTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Medium: return 16;
                case NamedSize.Large: return 20;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException("There is no network.");

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("There is no isolated storage.");

        public void OpenUriAction(Uri uri) => throw new NotSupportedException("There is no browser.");

        public async void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            do
                await Task.Delay(interval);
            while (callback());
        }

        public void QuitApplication() => Environment.Exit(0);

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);

        // There is no screen to redraw, so animations never tick.
        class StoppedTicker : Ticker
        {
            protected override void EnableTimer() { }

            protected override void DisableTimer() { }
        }

        class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }
}
