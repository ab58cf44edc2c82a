// The phone stand-in for this machine: does what MainActivity does on Android and shows the app as text.
// Phone: installs Forms' platform services, starts an Application, shows its screen and takes a user's commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    public sealed class Phone : IDisposable
    {
        public const double ScreenWidth = 360, ScreenHeight = 640;

        readonly UiThread ui = new UiThread();
        readonly PlatformServices services;
        readonly List<Dialog> dialogs = new List<Dialog>();
        readonly List<string> notes = new List<string>();
        readonly List<Uri> openedUris = new List<Uri>();
        List<Page> appeared = new List<Page>();
        ScreenText screen;

        /// <summary>Installs the platform services; the app's private storage is <paramref name="storageFolder"/> (a new temp folder if null).</summary>
        public Phone(string storageFolder = null)
        {
            StorageFolder = storageFolder ?? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "formshost-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(StorageFolder);
            services = new PlatformServices(ui, StorageFolder, OpenUri, () => ui.Post(() => { Quitted = true; notes.Add("the app quit"); }));
            Device.PlatformServices = services;
            Device.Info = new PhoneDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            Ticker.SetDefault(new PhoneTicker(ui));
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResources());
            // Forms' XAML assembly brings its own DependencyService parts (value converters, resource loader).
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Xamarin.Forms.Xaml.Extensions).TypeHandle);
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) => ShowAlert(alert));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, sheet) => ShowActionSheet(sheet));
            Xamarin.Auth.Presenters.OAuthLoginPresenter.Presenting += ShowSignIn;
        }

        public string StorageFolder { get; }
        public Application App { get; private set; }
        /// <summary>How long a command waits at most for the app's work to settle.</summary>
        public TimeSpan SettleTimeout { get; set; } = TimeSpan.FromSeconds(10);
        /// <summary>True once the app called Application.Quit.</summary>
        public bool Quitted { get; private set; }
        public IReadOnlyList<Uri> OpenedUris { get { lock (openedUris) return openedUris.ToArray(); } }

        /// <summary>As MainActivity's LoadApplication and OnStart: the app is made on the UI thread, made current and started.</summary>
        public void Start(Func<Application> createApp)
        {
            ui.Invoke(() =>
            {
                Application.Current = App = createApp();
                // As a renderer is made for each element the app adds, before the element is laid out.
                App.DescendantAdded += (sender, e) => Enable(e.Element);
                // As Android's WebView: a web view loads its address (WebPages).
                App.DescendantAdded += (sender, e) => WebPages.Attach(e.Element);
                App.SendStart();
            });
            Refresh();
        }

        public void Start(Application app) => Start(() => app);
        /// <summary>The screen as text; actionable elements are numbered [1], [2], ...</summary>
        public string Screen() => Current().Text;
        public void Tap(int number) => Do(() => (Target(number).Tap ?? throw new ArgumentException($"[{number}] cannot be tapped"))());

        /// <summary>Swipes carousel [number] "left" (to the next item) or "right" (to the previous one).</summary>
        public void Swipe(int number, string direction)
        {
            var swipe = Target(number).Swipe ?? throw new ArgumentException($"[{number}] cannot be swiped");
            var way = direction == "left" ? PanCardView.Enums.ItemSwipeDirection.Left
                : direction == "right" ? PanCardView.Enums.ItemSwipeDirection.Right
                : throw new ArgumentException("swipe N left|right");
            Do(() => { if (!swipe(way)) notes.Add("swipe: nothing further that way"); });
        }

        /// <summary>A finger pressed and lifted on canvas [number] at (x, y), fractions of its width and height.</summary>
        public void Touch(int number, double x, double y)
        {
            var canvas = Canvas(number);
            var point = new SkiaSharp.SKPoint((float)(x * canvas.CanvasSize.Width), (float)(y * canvas.CanvasSize.Height));
            Do(() =>
            {
                canvas.SendTouch(1, SkiaSharp.Views.Forms.SKTouchAction.Pressed, point, true);
                canvas.SendTouch(1, SkiaSharp.Views.Forms.SKTouchAction.Released, point, false);
            });
        }

        /// <summary>Saves what canvas [number] draws to a PNG file.</summary>
        public void Png(int number, string path)
        {
            var canvas = Canvas(number);
            ui.Invoke(() =>
            {
                canvas.InvalidateSurface();
                using (var image = canvas.Snapshot() ?? throw new ArgumentException($"[{number}] has drawn nothing"))
                using (var data = image.Encode(SkiaSharp.SKEncodedImageFormat.Png, 100))
                using (var file = File.Create(path))
                    data.SaveTo(file);
            });
        }

        SkiaSharp.Views.Forms.SKCanvasView Canvas(int number) => Target(number).Canvas ?? throw new ArgumentException($"[{number}] is no canvas");

        public void Type(int number, string text) =>
            Do(() => (Target(number).Type ?? throw new ArgumentException($"[{number}] takes no text"))(text ?? ""));

        /// <summary>Android's back key: closes a dialog or the menu, else the modal page or the page handles it.</summary>
        public void Back() => Do(() =>
        {
            var dialog = dialogs.LastOrDefault();
            var flyout = Path().OfType<FlyoutPage>().FirstOrDefault(f => f.IsPresented);
            var modal = App.NavigationProxy.ModalStack.LastOrDefault();
            if (dialog != null && dialogs.Remove(dialog))
                dialog.Cancel?.Invoke();
            else if (flyout != null)
                flyout.IsPresented = false;
            else if (modal != null && !modal.SendBackButtonPressed())
                App.NavigationProxy.PopModalAsync();
            else if (modal == null && App.MainPage?.SendBackButtonPressed() != true)
                notes.Add("back: nothing took it (Android would close the app)");
        });

        /// <summary>Opens or closes the MasterDetailPage/FlyoutPage menu.</summary>
        public void Menu() => Do(() =>
        {
            var flyout = Path().OfType<FlyoutPage>().FirstOrDefault() ?? throw new ArgumentException("this screen has no menu");
            flyout.IsPresented = !flyout.IsPresented;
        });

        /// <summary>Runs one typed command (tap N, type N text, swipe N left|right, touch N x y, png N file, back, menu, network on|off; empty shows the screen again).</summary>
        public void Command(string line)
        {
            var words = (line ?? "").Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            int number = words.Length > 1 && int.TryParse(words[1], out var n) ? n : 0;
            switch (words.FirstOrDefault())
            {
                case null: break;
                case "tap" when number > 0: Tap(number); break;
                case "type" when number > 0: Type(number, words.Length > 2 ? words[2] : ""); break;
                case "swipe" when number > 0: Swipe(number, words.Length > 2 ? words[2].Trim() : ""); break;
                case "touch" when number > 0 && words.Length > 2:
                    var xy = words[2].Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    Touch(number, double.Parse(xy[0], System.Globalization.CultureInfo.InvariantCulture), double.Parse(xy[^1], System.Globalization.CultureInfo.InvariantCulture));
                    break;
                case "png" when number > 0 && words.Length > 2: Png(number, words[2].Trim()); break;
                case "back": Back(); break;
                case "menu": Menu(); break;
                case "network" when words.Length == 2 && (words[1] == "on" || words[1] == "off"): Do(() => DeviceServices.SetNetwork(words[1] == "on")); break;
                default: throw new ArgumentException("commands: tap N, type N text, swipe N left|right, touch N x y (fractions of the canvas), png N file, back, menu, network on|off, quit");
            }
        }

        /// <summary>The command loop: prints the screen, then the screen after each command, until quit.</summary>
        public void Run(TextReader input, TextWriter output)
        {
            output.WriteLine(Screen());
            string line;
            while (!Quitted && (line = input.ReadLine()) != null && line.Trim() != "quit")
            {
                try { Command(line); }
                catch (Exception e) when (e is ArgumentException || e is FormatException) { output.WriteLine("! " + e.Message); }
                catch (AppFailedException e) { output.WriteLine("! " + e.Message + Environment.NewLine + e.InnerException); }
                output.WriteLine();
                output.WriteLine(Screen());
            }
        }

        /// <summary>Reads app state on the UI thread (for tests).</summary>
        public T OnUi<T>(Func<T> read) => ui.Invoke(read);
        /// <summary>Runs app code on the UI thread and waits for it to settle, as a command does.</summary>
        public void OnUi(Action act) => Do(act);

        public void Dispose()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            Xamarin.Auth.Presenters.OAuthLoginPresenter.Presenting -= ShowSignIn;
            services.StopTimers();
            ui.Dispose();
        }

        // A command: runs on the UI thread, then waits for what it set going. Bad input stays an ArgumentException
        // or FormatException; anything else the app threw is an AppFailedException, as a crash on the phone.
        void Do(Action act)
        {
            Current();
            try { ui.Invoke(act); }
            catch (Exception e) when (!(e is ArgumentException || e is FormatException)) { throw new AppFailedException(e); }
            Refresh();
        }

        ScreenText Current() => screen ??= ui.Invoke(() => new ScreenText(dialogs).Render(Path(), notes));

        ScreenText.Target Target(int number) =>
            Current().Targets.ElementAtOrDefault(number - 1) ?? throw new ArgumentException($"no [{number}] on this screen");

        /// <summary>Waits for the app, shows the pages it put on screen (as Android's renderers would), and again until still.</summary>
        void Refresh()
        {
            for (int i = 0; i < 5; i++)
            {
                ui.Settle(SettleTimeout, () => dialogs.Count > 0);
                if (!ui.Invoke(ShowPages))
                    break;
            }
            screen = null;
            var error = ui.TakeError();
            if (error != null)
                throw new AppFailedException(error);
        }

        /// <summary>The pages from the top modal page (or the main page) down to the one in front.</summary>
        List<Page> Path()
        {
            var path = new List<Page>();
            var modals = App?.NavigationProxy.ModalStack;
            var page = modals?.Count > 0 ? modals[modals.Count - 1] : App?.MainPage;
            while (page != null)
            {
                path.Add(page);
                page = page is FlyoutPage f ? (f.IsPresented ? f.Flyout : f.Detail) : (page as IPageContainer<Page>)?.CurrentPage;
            }
            return path;
        }

        /// <summary>Appearing/Disappearing, platform-enabled elements and layout at phone size. True if other pages appeared.</summary>
        bool ShowPages()
        {
            var modals = App.NavigationProxy.ModalStack;
            var shown = Shown(modals.LastOrDefault() ?? App.MainPage).ToList();
            foreach (var page in Enumerable.Reverse(appeared).Except(shown).ToList())
                page.SendDisappearing();
            var added = shown.Except(appeared).ToList();
            appeared = shown;
            foreach (var page in added)
                page.SendAppearing();
            var screenArea = new Rectangle(0, 0, ScreenWidth, ScreenHeight);
            foreach (var page in new[] { App.MainPage }.Concat(modals).Where(p => p != null))
            {
                Enable(page);
                page.Layout(screenArea);
                page.ForceLayout();
            }
            return added.Count > 0;
        }

        // On Android a FlyoutPage's menu page is shown (and appears) with its detail, the drawer closed.
        static IEnumerable<Page> Shown(Page page)
        {
            if (page == null)
                return Enumerable.Empty<Page>();
            if (!(page is FlyoutPage flyout))
                return new[] { page }.Concat(Shown((page as IPageContainer<Page>)?.CurrentPage));
            flyout.FlyoutBounds = new Rectangle(0, 0, ScreenWidth - 56, ScreenHeight);
            flyout.DetailBounds = new Rectangle(0, 0, ScreenWidth, ScreenHeight);
            return new[] { page }.Concat(Shown(flyout.Flyout)).Concat(Shown(flyout.Detail));
        }

        // Children first, so that a layout the element starts finds them ready.
        static void Enable(Element element)
        {
            foreach (var child in element.LogicalChildren)
                Enable(child);
            if (element is VisualElement visual)
            {
                visual.FocusChangeRequested -= ChangeFocus;
                visual.FocusChangeRequested += ChangeFocus;
                visual.IsPlatformEnabled = true;
            }
        }

        static readonly BindablePropertyKey IsFocusedKey = (BindablePropertyKey)typeof(VisualElement)
            .GetField("IsFocusedPropertyKey", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).GetValue(null);
        static VisualElement focused;

        // As Android's views: Focus() gives the element the focus (the one that had it loses it), Unfocus() takes it away.
        static void ChangeFocus(object sender, VisualElement.FocusRequestArgs args)
        {
            var element = (VisualElement)sender;
            if (args.Focus && focused != null && focused != element)
                ((IVisualElementController)focused).SetValueFromRenderer(IsFocusedKey, false);
            focused = args.Focus ? element : focused == element ? null : focused;
            ((IVisualElementController)element).SetValueFromRenderer(IsFocusedKey, args.Focus);
            args.Result = true;
        }

        void OpenUri(Uri uri)
        {
            lock (openedUris)
                openedUris.Add(uri);
            ui.Post(() => notes.Add("opened " + uri));
        }

        void ShowAlert(AlertArguments alert)
        {
            var dialog = new Dialog("alert", alert.Title, alert.Message, () => alert.SetResult(false));
            dialog.Buttons.AddRange(new[] { (alert.Accept, true), (alert.Cancel, false) }.Where(b => b.Item1 != null).Select(b => (b.Item1, (Action)(() => alert.SetResult(b.Item2)))));
            dialogs.Add(dialog);
        }

        void ShowActionSheet(ActionSheetArguments sheet)
        {
            var dialog = new Dialog("choose", sheet.Title, null, () => sheet.SetResult(sheet.Cancel));
            var texts = new[] { sheet.Destruction }.Concat(sheet.Buttons ?? Enumerable.Empty<string>()).Append(sheet.Cancel).Where(t => t != null);
            dialog.Buttons.AddRange(texts.Select(text => (text, (Action)(() => sheet.SetResult(text)))));
            dialogs.Add(dialog);
        }

        // A photo service's OAuth sign-in (the Xamarin.Auth stand-in) as a screen: the provider and its authorize
        // address; Sign in completes it with a stand-in account and a new token, Cancel (or back) cancels it.
        void ShowSignIn(object sender, Xamarin.Auth.Authenticator authenticator)
        {
            var oauth = (Xamarin.Auth.OAuth2Authenticator)authenticator;
            var dialog = new Dialog("sign in", oauth.AuthorizeUrl.Host, oauth.GetInitialUrlAsync().Result.ToString(), authenticator.OnCancelled);
            dialog.Buttons.Add(("Sign in", () => authenticator.OnSucceeded("stand-in user", new Dictionary<string, string> { ["access_token"] = Guid.NewGuid().ToString("N") })));
            dialog.Buttons.Add(("Cancel", authenticator.OnCancelled));
            dialogs.Add(dialog);
        }
    }

    // An alert, action sheet or picker list over the page; answered by a tap, cancelled by back.
    sealed record Dialog(string Kind, string Title, string Message, Action Cancel)
    {
        public List<(string Text, Action Answer)> Buttons { get; } = new List<(string, Action)>();
    }

    /// <summary>The app let an exception escape on the UI thread (on Android: a crash).</summary>
    public sealed class AppFailedException : Exception
    {
        public AppFailedException(Exception inner) : base("the app failed: " + inner.Message, inner) { }
    }
}
