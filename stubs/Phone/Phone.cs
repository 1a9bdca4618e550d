// Stand-in for the phone that hosts the app, in place of its native renderers.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Focus;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

public class Phone : DeviceInfo, IPlatformServices, ISystemResourcesProvider, IDevice
{
    public static App Start()
    {
        var phone = new Phone();
        Device.PlatformServices = phone;
        Device.Info = phone;
        DependencyService.Register<ISystemResourcesProvider, Phone>();
        DependencyService.Register<IDevice, Phone>();
        var app = new App();
        foreach (var page in ((TabbedPage)app.MainPage).Children)
        {
            foreach (IVisualElementController view in page.Descendants())
                view.IsPlatformEnabled = true;
            page.Layout(new Rectangle(Point.Zero, phone.ScaledScreenSize));
        }
        return app;
    }

    public static void Main()
    {
        foreach (var page in ((TabbedPage)Start().MainPage).Children)
        {
            Console.WriteLine("== " + page.Title);
            foreach (var element in page.Descendants())
            {
                if (element is Label label)
                    Console.WriteLine(label.Text);
                if (element is ListView list)
                    foreach (TextCell cell in ((ITemplatedItemsView<Cell>)list).TemplatedItems)
                        Console.WriteLine("- " + cell.Text);
                if (element is WebView web)
                    Console.WriteLine($"{((UrlWebViewSource)web.Source).Url} {web.Width}x{web.Height}");
            }
        }
    }

    public string GetIdentifier() => Environment.MachineName;
    public IResourceDictionary GetSystemResources() => new ResourceDictionary();

    public override Size ScaledScreenSize => new Size(360, 640);
    public override Size PixelScreenSize => ScaledScreenSize;
    public override double ScalingFactor => 1;

    public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
    /// <summary>
    /// Runs the action at once on the calling thread, unlike Xamarin.Forms platforms, which queue
    /// it for the UI thread.
    /// </summary>
    public void BeginInvokeOnMainThread(Action action) => action();
    public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
    /// <summary>
    /// Every view reports a zero native size, unlike platform renderers, which measure the native
    /// control.
    /// </summary>
    public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) =>
        new SizeRequest(Size.Zero);

    static Exception Unsupported() => new NotSupportedException();
    public bool IsInvokeRequired => throw Unsupported();
    public string RuntimePlatform => throw Unsupported();
    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => throw Unsupported();
    public Ticker CreateTicker() => throw Unsupported();
    public string GetHash(string input) => throw Unsupported();
    public string GetMD5Hash(string input) => throw Unsupported();
    public Color GetNamedColor(string name) => throw Unsupported();
    public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw Unsupported();
    public IIsolatedStorageFile GetUserStoreForApplication() => throw Unsupported();
    public void OpenUriAction(Uri uri) => throw Unsupported();
    public void StartTimer(TimeSpan interval, Func<bool> callback) => throw Unsupported();
    public void QuitApplication() => throw Unsupported();
}
