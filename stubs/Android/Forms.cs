// Stands in for Xamarin.Forms' Android platform (Xamarin.Forms.Platform.Android): Forms.Init and
// Forms.Context, the platform services (Device.PlatformServices, RuntimePlatform "Android", timers),
// the system resources, the main thread (Android's Looper) and FormsAppCompatActivity with its
// alert and action sheet dialogs, which the phone answers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Android.OS
{
    /// <summary>
    /// The app's main thread and its message queue: runs posted work one message at a time and is the
    /// SynchronizationContext there, so await continuations come back to it.
    /// </summary>
    public sealed class Looper : SynchronizationContext
    {
        static readonly Lazy<Looper> _MainLooper = new Lazy<Looper>(() => new Looper());
        readonly BlockingCollection<Action> _Queue = new BlockingCollection<Action>();
        readonly Thread _Thread;
        int _Pending;
        int _Operations;

        Looper()
        {
            _Thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            _Thread.Start();
        }

        public static Looper MainLooper
        {
            get { return _MainLooper.Value; }
        }

        public bool IsCurrentThread
        {
            get { return Thread.CurrentThread == _Thread; }
        }

        /// <summary>
        /// Messages queued or running.
        /// </summary>
        public int Pending
        {
            get { return Volatile.Read(ref _Pending); }
        }

        /// <summary>
        /// Async void methods begun on this thread and not yet ended (an event handler awaiting).
        /// </summary>
        public int Operations
        {
            get { return Volatile.Read(ref _Operations); }
        }

        /// <summary>
        /// Raised on the main thread after each message: where a renderer catches up with the page.
        /// </summary>
        public event Action MessageHandled;

        public void Post(Action action)
        {
            Interlocked.Increment(ref _Pending);
            _Queue.Add(action);
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            Post(() => d(state));
        }

        public override void OperationStarted()
        {
            Interlocked.Increment(ref _Operations);
        }

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref _Operations);
        }

        public override SynchronizationContext CreateCopy()
        {
            return this;
        }

        /// <summary>
        /// An exception nothing catches would end the app on Android; here it is printed and the
        /// thread goes on.
        /// </summary>
        void Loop()
        {
            SetSynchronizationContext(this);
            foreach (Action action in _Queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                    MessageHandled?.Invoke();
                }
                catch (Exception ex)
                {
                    Host.Print("crash: " + ex.GetType().Name + ": " + ex.Message);
                    Console.Error.WriteLine(ex);
                }
                finally
                {
                    Interlocked.Decrement(ref _Pending);
                }
            }
        }
    }
}

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            Device.PlatformServices = new Platform.Android.AndroidPlatformServices();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<Platform.Android.SystemResourcesProvider>();
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    sealed class AndroidPlatformServices : IPlatformServices
    {
        static Looper Main
        {
            get { return Looper.MainLooper; }
        }

        public bool IsInvokeRequired
        {
            get { return !Main.IsCurrentThread; }
        }

        public OSAppTheme RequestedTheme
        {
            get { return OSAppTheme.Light; }
        }

        public string RuntimePlatform
        {
            get { return Device.Android; }
        }

        public void BeginInvokeOnMainThread(Action action)
        {
            Main.Post(action);
        }

        public Ticker CreateTicker()
        {
            return new AndroidTicker();
        }

        public Assembly[] GetAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public string GetHash(string input)
        {
            return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));
        }

        public string GetMD5Hash(string input)
        {
            return GetHash(input);
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            return 14;
        }

        public Color GetNamedColor(string name)
        {
            return Color.Default;
        }

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            return new HttpClient().GetStreamAsync(uri, cancellationToken);
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            throw new NotSupportedException();
        }

        public void OpenUriAction(Uri uri)
        {
            Host.Print("browser: " + uri);
        }

        /// <summary>
        /// The callback runs on the main thread after each interval for as long as it returns true.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Task.Delay(interval).ContinueWith(t => Main.Post(() =>
            {
                if (callback())
                {
                    StartTimer(interval, callback);
                }
            }));
        }

        public void QuitApplication()
        {
            Host.Print("the app closes");
        }

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            return new SizeRequest(Size.Zero);
        }
    }

    /// <summary>
    /// Animation frames, about 60 a second, on the main thread.
    /// </summary>
    sealed class AndroidTicker : Ticker
    {
        int _Run;

        protected override void EnableTimer()
        {
            Tick(++_Run);
        }

        protected override void DisableTimer()
        {
            _Run++;
        }

        void Tick(int run)
        {
            Task.Delay(16).ContinueWith(t => Looper.MainLooper.Post(() =>
            {
                if (run == _Run)
                {
                    SendSignals();
                    Tick(run);
                }
            }));
        }
    }

    public sealed class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }
    }

    public class FormsAppCompatActivity : Activity
    {
        readonly List<Dialog> _Dialogs = new List<Dialog>();

        /// <summary>
        /// The Forms app this activity shows.
        /// </summary>
        public Application LoadedApplication { get; private set; }

        /// <summary>
        /// The alerts and action sheets open, waiting for Answer.
        /// </summary>
        public int DialogCount
        {
            get { lock (_Dialogs) { return _Dialogs.Count; } }
        }

        protected void LoadApplication(Application application)
        {
            LoadedApplication = application;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, a) =>
                Open("alert: " + (string.IsNullOrEmpty(a.Title) ? "" : a.Title + ": ") + a.Message, new[] { a.Accept, a.Cancel }, button => a.SetResult(button == a.Accept)));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, a) =>
                Open("action sheet: " + a.Title, a.Buttons.Concat(new[] { a.Destruction, a.Cancel }).ToArray(), a.SetResult));
        }

        protected override void OnStart()
        {
            base.OnStart();
            LoadedApplication?.SendStart();
        }

        /// <summary>
        /// Its dialogs close with the activity, as if cancelled.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            Dialog[] open;
            lock (_Dialogs)
            {
                open = _Dialogs.ToArray();
                _Dialogs.Clear();
            }
            foreach (Dialog dialog in open)
            {
                dialog.Result(null);
            }
        }

        /// <summary>
        /// Presses the button of that text on the newest open dialog; false when no dialog has one.
        /// </summary>
        public bool Answer(string button)
        {
            Dialog dialog;
            lock (_Dialogs)
            {
                dialog = _Dialogs.LastOrDefault(d => d.Buttons.Contains(button));
                _Dialogs.Remove(dialog);
            }
            dialog?.Result(button);
            return dialog != null;
        }

        /// <summary>
        /// The back button on the newest open dialog: it closes with no button pressed; false when none is open.
        /// </summary>
        public bool Dismiss()
        {
            Dialog dialog;
            lock (_Dialogs)
            {
                dialog = _Dialogs.LastOrDefault();
                _Dialogs.Remove(dialog);
            }
            dialog?.Result(null);
            return dialog != null;
        }

        void Open(string text, string[] buttons, Action<string> result)
        {
            var dialog = new Dialog { Buttons = buttons.Where(b => b != null).ToArray(), Result = result };
            lock (_Dialogs)
            {
                _Dialogs.Add(dialog);
            }
            Host.Print(text + " " + string.Join(" ", dialog.Buttons.Select(b => "[" + b + "]")));
        }

        sealed class Dialog
        {
            public string[] Buttons;
            public Action<string> Result;
        }
    }
}
