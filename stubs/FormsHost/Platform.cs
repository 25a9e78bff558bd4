// Stand-in for the Android host and the Xamarin.Forms platform renderers: platform services, main-thread loop, page events, dialogs.
using System;
using System.Globalization;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    /// <summary>The "UI thread": a queue of work that the driver pumps on the thread that called Platform.Init.</summary>
    public sealed class MainLoop : SynchronizationContext
    {
        readonly BlockingCollection<(Action action, bool background)> _queue = new BlockingCollection<(Action, bool)>();
        readonly int _threadId = Thread.CurrentThread.ManagedThreadId;
        readonly int _poolBaseline = BusyPoolThreads();   // pool threads already busy (e.g. a test runner's)
        int _asyncVoids;                                    // async void methods (event handlers) still running

        public override void OperationStarted() => Interlocked.Increment(ref _asyncVoids);
        public override void OperationCompleted() => Interlocked.Decrement(ref _asyncVoids);

        public bool IsMainThread => Thread.CurrentThread.ManagedThreadId == _threadId;
        public void Post(Action a) => _queue.Add((a, false));
        internal void PostBackground(Action a) => _queue.Add((a, true));   // timer ticks: do not keep Drain busy
        public override void Post(SendOrPostCallback d, object state) => Post(() => d(state));
        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsMainThread) { d(state); return; }
            using (var done = new ManualResetEventSlim())
            {
                Post(() => { try { d(state); } finally { done.Set(); } });
                done.Wait();
            }
        }
        public override SynchronizationContext CreateCopy() => this;

        /// <summary>Runs one queued item, waiting up to waitMs for one. Returns the item's kind or null when none came.</summary>
        bool? RunOne(int waitMs)
        {
            if (!_queue.TryTake(out var item, waitMs)) return null;
            try { item.action(); }
            catch (Exception e) { Platform.ReportError(e); }
            return item.background;
        }

        /// <summary>Pumps the loop until cond() is true (true) or the time is out (false).</summary>
        public bool RunUntil(Func<bool> cond, int timeoutMs = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (true)
            {
                if (cond()) return true;
                if (sw.ElapsedMilliseconds > timeoutMs) return false;
                RunOne(10);
            }
        }

        /// <summary>Runs everything queued, then keeps pumping until nothing arrives for settleMs while no thread-pool
        /// thread is busy (SOAP calls on worker threads post their continuations back here), or timeoutMs passes.
        /// An async void handler still awaiting something else (no dialog pending) is waited for up to 2 s more.</summary>
        public void Drain(int settleMs = -1, int timeoutMs = 30000)
        {
            if (settleMs < 0) settleMs = Platform.SettleMs;
            var total = Stopwatch.StartNew();
            var idle = Stopwatch.StartNew();
            while (total.ElapsedMilliseconds < timeoutMs)
            {
                var ran = RunOne(5);
                if (ran == false || BusyPoolThreads() > _poolBaseline) { idle.Restart(); continue; }
                if (ran != null) continue;
                var waitAsync = _asyncVoids > 0 && Platform.Dialogs.Count == 0 ? 2000 : 0;
                if (idle.ElapsedMilliseconds >= settleMs + waitAsync) return;
            }
        }

        static int BusyPoolThreads()
        {
            ThreadPool.GetMaxThreads(out var w, out var io);
            ThreadPool.GetAvailableThreads(out var aw, out var aio);
            var busy = (w - aw) + (io - aio);
            if (Thread.CurrentThread.IsThreadPoolThread) busy--;
            return busy;
        }

        /// <summary>Pumps the loop until the task completes, then returns (rethrowing its exception).</summary>
        public void Wait(Task task, int timeoutMs = 30000)
        {
            if (!RunUntil(() => task.IsCompleted, timeoutMs)) throw new TimeoutException("task did not complete in " + timeoutMs + " ms");
            task.GetAwaiter().GetResult();
        }

        public T Wait<T>(Task<T> task, int timeoutMs = 30000) { Wait((Task)task, timeoutMs); return task.Result; }
    }

    /// <summary>A pending DisplayAlert / DisplayPromptAsync.</summary>
    public sealed class Dialog
    {
        public string Kind { get; }          // "alert" or "prompt"
        public string Title { get; }
        public string Message { get; }
        public string Accept { get; }
        public string Cancel { get; }
        /// <summary>The buttons in the order they are printed.</summary>
        public IReadOnlyList<string> Buttons { get; }
        /// <summary>For a prompt: the text in its field (initially its InitialValue); answering Accept returns it.</summary>
        public string Text { get; set; }
        public string Placeholder { get; }
        public object Arguments { get; }

        internal Dialog(AlertArguments a)
        {
            Kind = "alert"; Arguments = a; Title = a.Title; Message = a.Message; Accept = a.Accept; Cancel = a.Cancel;
            Buttons = new[] { a.Accept, a.Cancel }.Where(b => b != null).ToList();
        }
        internal Dialog(PromptArguments a)
        {
            Kind = "prompt"; Arguments = a; Title = a.Title; Message = a.Message; Accept = a.Accept; Cancel = a.Cancel;
            Placeholder = a.Placeholder; Text = a.InitialValue ?? "";
            Buttons = new[] { a.Accept, a.Cancel }.Where(b => b != null).ToList();
        }

        string FindButton(string b) =>
            Buttons.FirstOrDefault(x => x == b) ??
            Buttons.FirstOrDefault(x => string.Equals(x, b, StringComparison.OrdinalIgnoreCase)) ??
            Buttons.FirstOrDefault(x => b.Length > 0 && x.StartsWith(b, StringComparison.OrdinalIgnoreCase));

        /// <summary>Presses a button (alert). For a prompt: the Cancel button cancels (null),
        /// the Accept button accepts the current Text, any other string is typed and accepted.</summary>
        public void Answer(string button)
        {
            button = button ?? "";
            var found = FindButton(button);
            switch (Arguments)
            {
                case AlertArguments a:
                    if (found == null) throw new ArgumentException($"no button \"{button}\" (buttons: {string.Join(", ", Buttons)})");
                    Platform.RemoveDialog(this);
                    a.SetResult(found == Accept && Accept != null);
                    break;
                case PromptArguments p:
                    Platform.RemoveDialog(this);
                    if (found != null && found == Cancel) p.SetResult(null);
                    else if (found != null && found == Accept) p.SetResult(Text);
                    else p.SetResult(button);
                    break;
            }
        }
    }

    /// <summary>Stands in for Android + the Xamarin.Forms platform (what Forms.Init and LoadApplication do on a phone).</summary>
    public static class Platform
    {
        public static MainLoop Loop { get; private set; }
        /// <summary>Quiet time Drain waits for after the last queued item (ms).</summary>
        public static int SettleMs { get; set; } = 150;
        /// <summary>Addresses given to Device.OpenUri, in order.</summary>
        public static List<string> OpenedUris { get; } = new List<string>();
        /// <summary>Pending dialogs, oldest first.</summary>
        public static List<Dialog> Dialogs { get; } = new List<Dialog>();
        /// <summary>Exceptions thrown by work run on the loop (on a phone they would crash the app).</summary>
        public static List<Exception> Errors { get; } = new List<Exception>();

        static readonly object Subscriber = new object();
        static readonly List<Page> Shown = new List<Page>();
        static readonly HashSet<object> Attached = new HashSet<object>();
        static bool _syncing, _again;

        /// <summary>Call at the start of every test (Xamarin.Forms state is static) on the thread that will pump the loop.</summary>
        public static void Init(string runtimePlatform = "Android")
        {
            // the previous run's pages leave the screen (pages kept in static fields must appear again)
            for (int i = Shown.Count - 1; i >= 0; i--)
                try { Shown[i].SendDisappearing(); } catch (Exception) { }
            // The phones of the fund's users run in French.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("fr-FR");
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = CultureInfo.DefaultThreadCurrentCulture;
            Loop = new MainLoop();
            SynchronizationContext.SetSynchronizationContext(Loop);
            Device.PlatformServices = new PlatformServices(runtimePlatform);
            Device.Info = new HostDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            DependencyService.Register<IDeserializer, MemoryDeserializer>();
            MemoryDeserializer.Clear();
            Application.Current = null;
            lock (Dialogs) Dialogs.Clear();
            OpenedUris.Clear(); Errors.Clear(); Shown.Clear(); Attached.Clear();
            _syncing = _again = false;
            Screen.Reset();

            MessagingCenter.Unsubscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, PromptArguments>(Subscriber, Page.PromptSignalName);
            MessagingCenter.Subscribe<Page, AlertArguments>(Subscriber, Page.AlertSignalName, (p, a) => AddDialog(new Dialog(a)));
            MessagingCenter.Subscribe<Page, PromptArguments>(Subscriber, Page.PromptSignalName, (p, a) => AddDialog(new Dialog(a)));
        }

        /// <summary>What LoadApplication does: shows app.MainPage, sends OnStart and the Appearing events.</summary>
        public static void Start(Application app)
        {
            if (Loop == null) Init();
            Application.Current = app;
            app.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Application.MainPage)) Sync(); };
            app.ModalPushed += (s, e) => Sync();
            app.ModalPopped += (s, e) => Sync();
            SetMenu(false);            // a phone starts with the hamburger menu closed (pages kept in static fields may say otherwise)
            app.SendStart();
            Settle();
        }

        /// <summary>Pumps until idle (see MainLoop.Drain), keeps the Appearing events in step and runs a layout pass
        /// (SfListView.Loaded, SfDataGrid.QueryRowHeight). Screen.Execute does this after every command.</summary>
        public static void Settle()
        {
            Sync();
            Loop.Drain();
            Sync();
            for (int i = 0; i < 3 && Screen.Layout(); i++) { Loop.Drain(); Sync(); }
        }

        /// <summary>The page the user sees: top modal, else the open hamburger menu, else the current page of the detail.</summary>
        public static Page CurrentPage
        {
            get
            {
                var main = Application.Current?.MainPage;
                if (main == null) return null;
                var modals = main.Navigation.ModalStack;
                return Leaf(modals.Count > 0 ? modals[modals.Count - 1] : main);
            }
        }

        static Page Leaf(Page p)
        {
            switch (p)
            {
                case MasterDetailPage m: return m.IsPresented && m.Master != null ? Leaf(m.Master) : m.Detail != null ? Leaf(m.Detail) : m;
                case IPageContainer<Page> c: return c.CurrentPage != null ? Leaf(c.CurrentPage) : p;
                default: return p;
            }
        }

        /// <summary>The MasterDetailPage that holds the hamburger menu, if any.</summary>
        public static Page MenuPage
        {
            get
            {
                var p = Application.Current?.MainPage;
                while (p != null)
                {
                    if (p is MasterDetailPage) return p;
                    p = (p as IPageContainer<Page>)?.CurrentPage;
                }
                return null;
            }
        }

        /// <summary>Opens (true) or closes (false) the hamburger menu.</summary>
        public static bool SetMenu(bool open)
        {
            switch (MenuPage)
            {
                case MasterDetailPage m: m.IsPresented = open; return true;
                default: return false;
            }
        }

        /// <summary>The Android back button: closes the menu, pops the modal or navigation stack. False if the app would close.</summary>
        public static bool Back()
        {
            var main = Application.Current?.MainPage;
            if (main == null) return false;
            var modals = main.Navigation.ModalStack;
            if (modals.Count > 0)
            {
                var top = modals[modals.Count - 1];
                if (!top.SendBackButtonPressed()) main.Navigation.PopModalAsync();
                return true;
            }
            return main.SendBackButtonPressed();
        }

        /// <summary>Answers the oldest pending dialog (see Dialog.Answer).</summary>
        public static void Answer(string button)
        {
            Dialog d;
            lock (Dialogs) d = Dialogs.FirstOrDefault();
            if (d == null) throw new InvalidOperationException("no pending dialog");
            d.Answer(button);
        }

        static void AddDialog(Dialog d) { lock (Dialogs) Dialogs.Add(d); }
        internal static void RemoveDialog(Dialog d) { lock (Dialogs) Dialogs.Remove(d); }

        internal static void ReportError(Exception e)
        {
            while (e is TargetInvocationException t && t.InnerException != null) e = t.InnerException;
            Errors.Add(e);
            Screen.Print("error: " + e.GetType().Name + ": " + e.Message);
        }

        // ---- Appearing / Disappearing: keep the set of shown pages equal to what a phone would show.

        /// <summary>Sends Disappearing/Appearing so that the pages on screen match the navigation state (called on every navigation change).</summary>
        public static void Sync()
        {
            if (_syncing) { _again = true; return; }
            _syncing = true;
            try { do { _again = false; SyncOnce(); } while (_again); }
            finally { _syncing = false; }
        }

        static void SyncOnce()
        {
            var chain = new List<Page>();
            var main = Application.Current?.MainPage;
            if (main != null)
            {
                var modals = main.Navigation.ModalStack;
                AddChain(chain, modals.Count > 0 ? modals[modals.Count - 1] : main);
            }
            for (int i = Shown.Count - 1; i >= 0; i--)
            {
                var p = Shown[i];
                if (chain.Contains(p)) continue;
                Shown.RemoveAt(i);
                p.SendDisappearing();
            }
            foreach (var p in chain)
            {
                if (Shown.Contains(p)) continue;
                Attach(p);
                Shown.Add(p);
                p.IsPlatformEnabled = true;
                p.SendAppearing();
            }
        }

        static void AddChain(List<Page> chain, Page p)
        {
            if (p == null || chain.Contains(p)) return;
            chain.Add(p);
            switch (p)
            {
                case MasterDetailPage m: AddChain(chain, m.Master); AddChain(chain, m.Detail); break;
                case IPageContainer<Page> c: AddChain(chain, c.CurrentPage); break;
            }
        }

        static void Attach(Page p)
        {
            if (!Attached.Add(p)) return;
            if (p is NavigationPage nav)
            {
                var ctl = (INavigationPageController)nav;
                ctl.PushRequested += (s, e) => Sync();
                ctl.PopRequested += (s, e) => Loop.Post(Sync);
                ctl.PopToRootRequested += (s, e) => Loop.Post(Sync);
                ctl.InsertPageBeforeRequested += (s, e) => Sync();
                ctl.RemovePageRequested += (s, e) => Loop.Post(Sync);
            }
            if (p is MasterDetailPage || p is IPageContainer<Page>)
                p.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "CurrentPage" || e.PropertyName == "Master" || e.PropertyName == "Detail")
                        Sync();
                };
        }
    }

    sealed class PlatformServices : IPlatformServices
    {
        readonly string _platform;
        public PlatformServices(string platform) { _platform = platform; }
        static MainLoop Loop => Platform.Loop;

        public bool IsInvokeRequired => !Loop.IsMainThread;
        public string RuntimePlatform => _platform;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public void BeginInvokeOnMainThread(Action action) => Loop.Post(action);
        public Ticker CreateTicker() => throw new NotSupportedException("no animations on the host stand-in");
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => GetMD5Hash(input);
        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Caption: return 12;
                default: return 14;
            }
        }
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) =>
            Task.Run(() => WebRequest.Create(uri).GetResponse().GetResponseStream(), cancellationToken);
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("no isolated storage on the host stand-in");
        public void OpenUriAction(Uri uri)
        {
            var s = uri.OriginalString;
            Platform.OpenedUris.Add(s);
            Screen.Print("open: " + s);
        }
        public void QuitApplication() => Screen.Print("quit");
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            var text = (view as Label)?.Text ?? (view as Button)?.Text ?? (view as InputView)?.Text ?? "";
            return new SizeRequest(new Size(Math.Max(40, text.Length * 8), 20));
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            var loop = Loop;
            Timer timer = null;
            timer = new Timer(_ => loop.PostBackground(() =>
            {
                if (loop != Platform.Loop) { timer.Dispose(); return; }    // a later Init: this timer belongs to an old run
                if (callback()) timer.Change(interval, Timeout.InfiniteTimeSpan);
                else timer.Dispose();
            }), null, interval, Timeout.InfiniteTimeSpan);
        }
    }

    sealed class HostDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
    }

    sealed class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    sealed class MemoryDeserializer : IDeserializer
    {
        static Dictionary<string, object> _saved = new Dictionary<string, object>();
        public static void Clear() => _saved = new Dictionary<string, object>();
        public Task<IDictionary<string, object>> DeserializePropertiesAsync() =>
            Task.FromResult<IDictionary<string, object>>(new Dictionary<string, object>(_saved));
        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            _saved = new Dictionary<string, object>(properties);
            return Task.FromResult(0);
        }
    }
}
