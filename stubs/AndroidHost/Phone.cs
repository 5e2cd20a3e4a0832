// The device stand-in: does what Android does at launch (creates the activity marked MainLauncher
// and calls its OnCreate), then shows the current page as text with numbered elements and takes
// taps, typing and the back key. Alerts, action sheets, prompts, popups and Android dialogs are
// shown on top of the page and answered there. A stand-in for a screen, not a renderer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace AndroidHost
{
    public class Phone
    {
        class Item
        {
            public string Text;
            public Action Tap;
            public Action<string> Type;
        }

        class Overlay
        {
            public string Text;
            public List<(string Label, Action Answer)> Buttons = new List<(string, Action)>();
            public string Input;
            public bool TakesInput;
        }

        readonly List<Item> items = new List<Item>();
        readonly List<Overlay> overlays = new List<Overlay>();
        public Activity Activity { get; private set; }

        public static Phone Launch()
        {
            var phone = new Phone();
            Looper.PrepareMainLooper();
            // As on Android, the app's personal folder (MyDocuments) lies in its data folder.
            Environment.SetEnvironmentVariable("HOME", Android.Device.DataDir);
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Android.Device.DataDir, "Documents"));
            System.Threading.SynchronizationContext.SetSynchronizationContext(Looper.MainLooper);
            var droid = Assembly.Load("RENVABEX.Android");
            var type = droid.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            phone.Activity = (Activity)Activator.CreateInstance(type);
            phone.Subscribe();
            // Only OnCreate is called here. Android follows it with OnStart and OnResume.
            type.GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(phone.Activity, new object[] { new Bundle() });
            phone.Pump();
            return phone;
        }

        void Subscribe()
        {
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (p, a) =>
            {
                var o = new Overlay { Text = $"[{a.Title}] {a.Message}" };
                if (a.Accept != null) o.Buttons.Add((a.Accept, () => a.SetResult(true)));
                if (a.Cancel != null) o.Buttons.Add((a.Cancel, () => a.SetResult(false)));
                overlays.Add(o);
            });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (p, a) =>
            {
                var o = new Overlay { Text = $"[{a.Title}]" };
                foreach (var b in new[] { a.Destruction }.Concat(a.Buttons ?? Enumerable.Empty<string>()).Concat(new[] { a.Cancel }).Where(b => b != null))
                    o.Buttons.Add((b, () => a.SetResult(b)));
                overlays.Add(o);
            });
            MessagingCenter.Subscribe<Page, PromptArguments>(this, Page.PromptSignalName, (p, a) =>
            {
                var o = new Overlay { Text = $"[{a.Title}] {a.Message}", TakesInput = true, Input = a.InitialValue ?? "" };
                o.Buttons.Add((a.Accept, () => a.SetResult(o.Input)));
                o.Buttons.Add((a.Cancel, () => a.SetResult(null)));
                overlays.Add(o);
            });
        }

        public Page CurrentPage
        {
            get
            {
                var main = Application.Current.MainPage;
                var modal = main.Navigation.ModalStack;
                return Unwrap(modal.Count > 0 ? modal[modal.Count - 1] : main);
            }
        }

        static Page Unwrap(Page page, List<Page> chain = null)
        {
            chain?.Add(page);
            switch (page)
            {
                case MasterDetailPage md: return md.IsPresented ? Unwrap(md.Master, chain) : Unwrap(md.Detail, chain);
                case NavigationPage nav: return Unwrap(nav.CurrentPage, chain);
                case TabbedPage tabs: return Unwrap(tabs.CurrentPage, chain);
                default: return page;
            }
        }

        List<Page> shown = new List<Page>();

        // As the platform does: the pages that leave the screen get Disappearing, those that come
        // on it get Appearing.
        void SendAppearing(Page top)
        {
            var chain = new List<Page>();
            Unwrap(top, chain);
            // A popup lies over the page: both are on the screen.
            chain.AddRange(PopupNavigation.Instance.PopupStack);
            foreach (var p in shown.Where(p => !chain.Contains(p)).Reverse()) p.SendDisappearing();
            shown = chain;
            foreach (var p in chain) p.SendAppearing();
        }

        static void EnablePages(Page page)
        {
            if (page == null) return;
            page.IsPlatformEnabled = true;
            switch (page)
            {
                case MasterDetailPage md: EnablePages(md.Master); EnablePages(md.Detail); break;
                case NavigationPage nav: foreach (var p in nav.Navigation.NavigationStack) EnablePages(p); break;
                case TabbedPage tabs: foreach (var p in tabs.Children) EnablePages(p); break;
            }
        }

        // Runs the main thread's queued work and draws the screen as text.
        public string Render()
        {
            Pump();
            var app = Application.Current;
            EnablePages(app.MainPage);
            foreach (var p in app.MainPage.Navigation.ModalStack) EnablePages(p);
            foreach (var p in PopupNavigation.Instance.PopupStack) EnablePages(p);
            var popups = PopupNavigation.Instance.PopupStack;
            var modal = app.MainPage.Navigation.ModalStack;
            SendAppearing(modal.Count > 0 ? modal[modal.Count - 1] : app.MainPage);
            Pump();

            items.Clear();
            var sb = new StringBuilder();
            foreach (var line in Android.Device.Screen) sb.AppendLine(line);
            Android.Device.Screen.Clear();

            if (Dialog.Current is AlertDialog ad)
            {
                sb.AppendLine("== dialog: " + ad);
                if (ad.PositiveText != null) AddItem(sb, "(button) " + ad.PositiveText, () => { ad.Dismiss(); ad.Positive?.Invoke(ad, new Android.Content.DialogClickEventArgs(-1)); });
                if (ad.NegativeText != null) AddItem(sb, "(button) " + ad.NegativeText, () => { ad.Dismiss(); ad.Negative?.Invoke(ad, new Android.Content.DialogClickEventArgs(-2)); });
                return sb.ToString();
            }
            if (Dialog.Current is ProgressDialog pd)
            {
                sb.AppendLine("== progress: " + pd);
                return sb.ToString();
            }
            if (overlays.Count > 0)
            {
                var o = overlays[overlays.Count - 1];
                sb.AppendLine("== " + o.Text);
                if (o.TakesInput) AddItem(sb, "(entry) " + o.Input, null, t => o.Input = t);
                foreach (var (label, answer) in o.Buttons)
                    AddItem(sb, "(button) " + label, () => { overlays.Remove(o); answer(); });
                return sb.ToString();
            }

            var page = popups.Count > 0 ? popups[popups.Count - 1] : CurrentPage;
            sb.AppendLine($"== {page.GetType().Name}{(string.IsNullOrEmpty(page.Title) ? "" : " · " + page.Title)}");
            if (popups.Count == 0 && Application.Current.MainPage.Navigation.ModalStack.Count == 0 && Application.Current.MainPage is MasterDetailPage md)
                AddItem(sb, md.IsPresented ? "(menu) close" : "(menu) open", () => md.IsPresented = !md.IsPresented);
            if (page is ContentPage cp && cp.Content != null) Walk(cp.Content, sb, 0);
            return sb.ToString();
        }

        void AddItem(StringBuilder sb, string text, Action tap, Action<string> type = null, int depth = 0)
        {
            items.Add(new Item { Text = text, Tap = tap, Type = type });
            sb.Append(' ', depth * 2).AppendLine($"[{items.Count}] {text}");
        }

        static string TextOf(Element e)
        {
            switch (e)
            {
                case Label l: return l.FormattedText?.ToString() ?? l.Text;
                case Button b: return b.Text;
                case Entry en: return en.Text;
                default: return null;
            }
        }

        readonly System.Runtime.CompilerServices.ConditionalWeakTable<Entry, Xamarin.Forms.Platform.Android.EntryRenderer> renderers = new System.Runtime.CompilerServices.ConditionalWeakTable<Entry, Xamarin.Forms.Platform.Android.EntryRenderer>();

        // An entry with an exported renderer gets it, as on the device; its look is shown.
        string Look(Entry entry)
        {
            var type = Registrar.Registered.GetHandlerType(entry.GetType());
            if (type == null || !typeof(Xamarin.Forms.Platform.Android.EntryRenderer).IsAssignableFrom(type)) return "";
            if (!renderers.TryGetValue(entry, out var renderer))
            {
                renderer = (Xamarin.Forms.Platform.Android.EntryRenderer)Activator.CreateInstance(type, Activity);
                renderer.SetElement(entry);
                renderers.Add(entry, renderer);
            }
            var c = renderer.Control;
            return $" [{(c.Background as Android.Graphics.Drawables.GradientDrawable)?.ToString() ?? "plain"}, padding {c.PaddingLeft}/{c.PaddingRight}px]";
        }

        // The visible texts inside an element, in order.
        static string Texts(Element e)
        {
            if (e == null || e is VisualElement ve && !ve.IsVisible) return "";
            var own = TextOf(e);
            if (own != null) return own;
            return string.Join(" ", ((IElementController)e).LogicalChildren.Select(Texts).Where(t => !string.IsNullOrEmpty(t)));
        }

        void Walk(Element e, StringBuilder sb, int depth, bool quiet = false)
        {
            if (e is VisualElement ve && !ve.IsVisible) return;
            var view = e as View;
            var tap = view?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            Action tapAction = tap == null ? null : () => tap.SendTapped(view);
            switch (e)
            {
                case Button b:
                    // A tap sends Clicked only. On Android the touch also raises Pressed and
                    // Released on the button.
                    AddItem(sb, "(button) " + b.Text, () => { if (b.IsEnabled) ((IButtonController)b).SendClicked(); }, null, depth);
                    return;
                case Entry en:
                    // Typing sets Text only and never sends Completed, which Android sends when
                    // the keyboard's done key is pressed.
                    AddItem(sb, $"(entry) {en.Placeholder}: {(en.IsPassword ? new string('*', (en.Text ?? "").Length) : en.Text)}{Look(en)}", null, t => en.Text = t, depth);
                    return;
                case SearchBar sousuo:
                    // Typing also fires the search at once. On Android that needs a separate press
                    // of the keyboard's search key.
                    AddItem(sb, $"(search) {sousuo.Placeholder}: {sousuo.Text}", null, t => { sousuo.Text = t; ((ISearchBarController)sousuo).OnSearchButtonPressed(); }, depth);
                    return;
                case Editor ed:
                    AddItem(sb, $"(editor) {ed.Placeholder}: {ed.Text}", null, t => ed.Text = t, depth);
                    return;
                case Label l:
                    var text = TextOf(l);
                    if (string.IsNullOrEmpty(text) && tapAction == null) return;
                    if (tapAction != null) AddItem(sb, text, tapAction, null, depth);
                    else if (!quiet) sb.Append(' ', depth * 2).AppendLine(text);
                    return;
                case Image img:
                    var src = (img.Source as FileImageSource)?.File ?? (img.Source as UriImageSource)?.Uri?.ToString();
                    if (tapAction != null) AddItem(sb, $"(image {src})", tapAction, null, depth);
                    else if (src != null && !quiet) sb.Append(' ', depth * 2).AppendLine($"(image {src})");
                    return;
                case ListView lv:
                    if (lv.Header is View header) Walk(header, sb, depth, quiet);
                    var cells = ((ITemplatedItemsView<Cell>)lv).TemplatedItems;
                    for (int i = 0; i < cells.Count; i++)
                    {
                        var cell = cells[i];
                        int index = i;
                        AddItem(sb, ("(row) " + (cell is ViewCell v ? Texts(v.View) : (cell as TextCell)?.Text)).TrimEnd(), () => lv.NotifyRowTapped(index, cell), null, depth);
                        ((IListViewController)lv).SendCellAppearing(cell);
                        if (cell is ViewCell vc && vc.View != null) Walk(vc.View, sb, depth + 1, true);
                    }
                    return;
            }
            if (tapAction != null)
            {
                AddItem(sb, ("(tap) " + Texts(e)).TrimEnd(), tapAction, null, depth);
                depth++;
                quiet = true;
            }
            foreach (var child in ((IElementController)e).LogicalChildren.ToList())
                Walk(child, sb, depth, quiet);
        }

        void Pump() => Looper.MainLooper.RunUntilIdle(30, () => overlays.Count > 0 || Dialog.Current is AlertDialog);

        public IReadOnlyList<string> Items => items.Select(i => i.Text).ToList();

        public void Tap(int n)
        {
            var item = items[n - 1];
            if (item.Tap == null) throw new InvalidOperationException($"[{n}] cannot be tapped");
            item.Tap();
            Pump();
        }

        public void Type(int n, string text)
        {
            var item = items[n - 1];
            if (item.Type == null) throw new InvalidOperationException($"[{n}] takes no text");
            item.Type(text);
            Pump();
        }

        // The first element whose text holds the given words.
        public int Find(string text)
        {
            var i = items.FindIndex(x => x.Text.Contains(text));
            if (i < 0) throw new InvalidOperationException($"no element '{text}' on the screen");
            return i + 1;
        }

        public void Back()
        {
            // Any current dialog is dismissed, even a ProgressDialog made not cancelable, since
            // SetCancelable is ignored. Android ignores the back key for a dialog set not
            // cancelable.
            if (Dialog.Current != null) Dialog.Current.Dismiss();
            else if (overlays.Count > 0) { var o = overlays[overlays.Count - 1]; overlays.Remove(o); o.Buttons.Last().Answer(); }
            else Activity.OnBackPressed();
            Pump();
        }
    }
}
