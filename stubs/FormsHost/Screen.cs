// Stand-in for the Android host and the Xamarin.Forms platform renderers: draws the current page as text and takes typed commands.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace FormsHost
{
    /// <summary>The text screen: Render() prints the current page, Execute(line) runs one command, Run() is the REPL.</summary>
    public static class Screen
    {
        static readonly object OutLock = new object();
        /// <summary>Where everything is printed (renders, "open: uri", "saved: path", errors).</summary>
        public static TextWriter Out { get; set; } = Console.Out;

        /// <summary>Writes one line to the screen's output (for other stand-ins, e.g. "saved: path").</summary>
        public static void Print(string line)
        {
            lock (OutLock) { Out.WriteLine(line); Out.Flush(); }
        }

        // ------------------------------------------------------------------ REPL

        /// <summary>Renders, reads a command, executes it and prints the new screen, until "quit" or the end of the input.</summary>
        public static void Run(TextReader input, TextWriter output)
        {
            Out = output;
            bool echo = input != Console.In || Console.IsInputRedirected;
            Print(Render());
            while (true)
            {
                lock (OutLock) { Out.Write("> "); Out.Flush(); }
                var line = input.ReadLine();
                if (line == null) { Print(""); break; }
                if (echo) Print(line);
                if (line.Trim().Equals("quit", StringComparison.OrdinalIgnoreCase)) break;
                Print(Execute(line));
            }
        }

        // ------------------------------------------------------------------ commands

        sealed class CommandError : Exception { public CommandError(string m) : base(m) { } }

        /// <summary>Runs one command, pumps the loop until idle and returns the new render (or one "error: ..." line).</summary>
        public static string Execute(string line)
        {
            line = (line ?? "").Trim();
            var sp = line.IndexOf(' ');
            var cmd = (sp < 0 ? line : line.Substring(0, sp)).ToLowerInvariant();
            var arg = sp < 0 ? "" : line.Substring(sp + 1).Trim();
            try
            {
                var targets = Flatten(Walk()).Where(p => p.Cat != null).ToList();
                switch (cmd)
                {
                    case "": break;
                    case "type": { var (p, rest) = FindNamed(targets, "type", arg, "entry"); p.Act(rest); break; }
                    case "pick": { var (p, rest) = FindNamed(targets, "pick", arg, "picker"); p.Act(rest); break; }
                    case "date": { var (p, rest) = FindNamed(targets, "date", arg, "date picker"); p.Act(rest); break; }
                    case "tap": Find(targets, "tap", arg, "button or label").Act(null); break;
                    case "switch": Find(targets, "switch", arg, "switch").Act(null); break;
                    case "row":
                    {
                        var words = arg.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (words.Length == 0 || !int.TryParse(words[words.Length - 1], out var n)) throw new CommandError("usage: row <list or grid> <n>");
                        var name = string.Join(" ", words.Take(words.Length - 1));
                        var lists = targets.Where(t => t.Cat == "row").ToList();
                        var list = name == "" ? lists.FirstOrDefault() ?? throw new CommandError("no list or grid on this page") : Find(targets, "row", name, "list or grid");
                        list.Act(n.ToString(CultureInfo.InvariantCulture));
                        break;
                    }
                    case "menu":
                        if (!Platform.SetMenu(true)) throw new CommandError("no menu on this screen");
                        break;
                    // On Android, pressing back on the root page with no menu open finishes the
                    // activity and closes the app. Here, when Platform.Back() reports there is
                    // nothing to pop, the command only returns an error line. The app keeps
                    // running, and the loop is neither settled nor rendered again.
                    case "back":
                        if (IsMenuOpen()) Platform.SetMenu(false);
                        else if (!Platform.Back()) return "error: nothing to go back to (the app would close)";
                        break;
                    case "answer":
                        lock (Platform.Dialogs) if (Platform.Dialogs.Count == 0) throw new CommandError("no pending dialog");
                        try { Platform.Answer(arg); } catch (ArgumentException e) { throw new CommandError(e.Message); }
                        break;
                    case "quit": return "";
                    default: throw new CommandError($"unknown command \"{cmd}\" (type, tap, pick, switch, date, row, menu, back, answer, quit)");
                }
            }
            catch (CommandError e) { return "error: " + e.Message; }
            catch (Exception e) { Platform.ReportError(e); }
            Platform.Settle();
            return Render();
        }

        static readonly List<Action> LayoutEvents = new List<Action>();

        /// <summary>What a layout pass of the renderers does for the current page: raises SfListView.Loaded the first
        /// time a list is shown and SfDataGrid.QueryRowHeight for new rows. True if anything was raised.</summary>
        internal static bool Layout()
        {
            LayoutEvents.Clear();
            Walk();
            var events = LayoutEvents.ToList();
            LayoutEvents.Clear();
            foreach (var a in events)
                try { a(); } catch (Exception e) { Platform.ReportError(e); }
            return events.Count > 0;
        }

        static void Raise(object control, string method, params object[] args) =>
            control.GetType().GetMethods().FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length)?.Invoke(control, args);

        static bool IsMenuOpen() =>
            Platform.MenuPage is MasterDetailPage m && m.IsPresented;

        static Piece Find(List<Piece> targets, string cat, string query, string what)
        {
            var list = targets.Where(t => t.Cat == cat).ToList();
            foreach (var level in Levels)
            {
                var p = list.FirstOrDefault(t => level(t.Name, query));
                if (p != null) return p;
            }
            throw new CommandError($"no {what} \"{query}\"" + (list.Count > 0 ? " (there are: " + string.Join(", ", list.Select(t => t.Name)) + ")" : ""));
        }

        /// <summary>Splits "name words value words": the longest leading words that name a target, best match level first.</summary>
        static (Piece, string) FindNamed(List<Piece> targets, string cat, string arg, string what)
        {
            var list = targets.Where(t => t.Cat == cat).ToList();
            var words = arg.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var level in Levels)
                for (int k = words.Length; k >= 1; k--)
                {
                    var name = string.Join(" ", words.Take(k));
                    var p = list.FirstOrDefault(t => level(t.Name, name));
                    if (p == null) continue;
                    // keep the value's own spacing: cut the name words off the original text
                    var rest = arg;
                    for (int i = 0; i < k; i++) rest = rest.TrimStart().Substring(words[i].Length);
                    return (p, rest.Trim());
                }
            throw new CommandError($"no {what} \"{arg}\"" + (list.Count > 0 ? " (there are: " + string.Join(", ", list.Select(t => t.Name)) + ")" : ""));
        }

        static readonly Func<string, string, bool>[] Levels =
        {
            (n, q) => n == q,
            (n, q) => string.Equals(n, q, StringComparison.OrdinalIgnoreCase),
            (n, q) => q.Length > 0 && n.StartsWith(q, StringComparison.OrdinalIgnoreCase),
            (n, q) => q.Length > 0 && n.IndexOf(q, StringComparison.OrdinalIgnoreCase) >= 0,
        };

        static int MatchIndex(IList<string> items, string query)
        {
            foreach (var level in Levels)
                for (int i = 0; i < items.Count; i++)
                    if (level(items[i] ?? "", query)) return i;
            return -1;
        }

        // ------------------------------------------------------------------ rendering

        /// <summary>One printed thing: plain text, a drivable element (Cat = tap/type/pick/switch/date/row), or a group (row, cell).</summary>
        sealed class Piece
        {
            public string Cat, Base, Name, Text;
            public Func<string, string> Show;      // name -> printed text
            public Action<string> Act;             // what the command does
            public List<Piece> Children;           // group: Prefix + children joined by Sep + Suffix
            public string Prefix = "", Sep = " | ", Suffix = "";
            public bool Hidden;                    // a target that is not printed on its own (span)

            public string Render(bool inline)
            {
                string s;
                if (Children != null)
                    s = Prefix + string.Join(Sep, Children.Select(c => c.Render(true)).Where(t => t.Length > 0)) + Suffix;
                else if (Hidden) s = "";
                else s = Show != null ? Show(Name) : Text ?? "";
                return inline ? s.Replace("\r", "").Replace("\n", " ") : s;
            }
        }

        static IEnumerable<Piece> Flatten(IEnumerable<Piece> pieces)
        {
            foreach (var p in pieces)
            {
                yield return p;
                if (p.Children != null)
                    foreach (var c in Flatten(p.Children)) yield return c;
            }
        }

        static Dictionary<object, string> _names = new Dictionary<object, string>();

        /// <summary>The current page as text: title, visible elements in tree order, then pending dialogs.</summary>
        public static string Render()
        {
            var page = Platform.CurrentPage;
            var lines = new List<string>();
            if (page == null) lines.Add("=== (no page) ===");
            else
            {
                lines.Add("=== " + (string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title) + " ===");
                lines.AddRange(Walk().Select(p => p.Render(false)).Where(s => s.Length > 0));
            }
            List<Dialog> dialogs;
            lock (Platform.Dialogs) dialogs = Platform.Dialogs.ToList();
            foreach (var d in dialogs)
            {
                lines.Add($"--- {d.Kind}: {d.Title} ---");
                if (!string.IsNullOrEmpty(d.Message)) lines.Add(d.Message);
                if (d.Kind == "prompt") lines.Add("{" + (string.IsNullOrEmpty(d.Placeholder) ? "text" : d.Placeholder) + "}: " + d.Text);
                lines.Add(string.Join(" ", d.Buttons.Select(b => "[" + b + "]")));
            }
            return string.Join("\n", lines);
        }

        /// <summary>Walks the current page and gives its pieces, with unique names per command.</summary>
        static List<Piece> Walk()
        {
            _names = new Dictionary<object, string>(RefComparer.Instance);
            var result = new List<Piece>();
            var page = Platform.CurrentPage;
            if (page != null) Walk(page, null, result);
            var seen = new Dictionary<string, int>();
            foreach (var p in Flatten(result).Where(p => p.Cat != null))
            {
                var key = p.Cat + "\0" + p.Base;
                seen.TryGetValue(key, out var n);
                seen[key] = ++n;
                p.Name = n == 1 ? p.Base : $"{p.Base} ({n})";
            }
            return result;
        }

        static void Walk(Element el, string hint, List<Piece> o)
        {
            if (el == null) return;
            if (el is VisualElement ve && !ve.IsVisible) return;
            CollectNames(el);

            if (Is(el, "SfTextInputLayout")) { Walk((Prop(el, "InputView") as Element) ?? (el as ContentView)?.Content, Prop(el, "Hint") as string, o); return; }
            if (Is(el, "SfDataGrid")) { DataGrid((View)el, o); return; }
            if (Is(el, "SfListView")) { SfList((View)el, o); return; }
            if (Is(el, "SfTabView")) { Tabs(el, o); return; }
            if (Is(el, "SfAccordion")) { Accordion(el, o); return; }
            if (Is(el, "SfPdfViewer")) { o.Add(Plain(Pdf(Prop(el, "InputFileStream") as Stream))); return; }
            if (Is(el, "SfMaskedEdit")) { MaskedEdit((View)el, hint, o); return; }
            if (Is(el, "SfCheckBox")) { CheckBox((View)el, hint, o); return; }

            switch (el)
            {
                case Label l: LabelPieces(l, o); return;
                case Button b: o.Add(ButtonPiece(b)); return;
                case ImageButton ib:
                    o.Add(new Piece { Cat = "tap", Base = ImageName(ib.Source) ?? NameOf(ib) ?? "image", Show = n => "[" + n + "]", Act = _ => Press(ib) });
                    return;
                case Image img:
                    var tap = TapOwner(img);
                    if (tap != null) o.Add(new Piece { Cat = "tap", Base = ImageName(img.Source) ?? NameOf(img) ?? "image", Show = n => "[" + n + "]", Act = _ => SendTap(tap) });
                    return;
                case InputView iv: InputPiece(iv, hint, o); return;
                case Picker pk: PickerPiece(pk, hint, o); return;
                case DatePicker dp: DatePiece(dp, hint, o); return;
                case Switch sw:
                    o.Add(new Piece { Cat = "switch", Base = hint ?? SiblingLabel(sw) ?? NameOf(sw) ?? "switch", Show = n => "{" + n + "}: " + (sw.IsToggled ? "on" : "off"), Act = _ => { Enabled(sw); sw.IsToggled = !sw.IsToggled; } });
                    return;
                case ActivityIndicator ai: if (ai.IsRunning) o.Add(Plain("(busy)")); return;
                case ListView lv: ListViewPieces(lv, o); return;
                case ContentPage cp: Walk(cp.Content, hint, o); return;
                case ScrollView sv: Walk(sv.Content, hint, o); return;
                case ContentView cv: Walk(cv.Content, hint, o); return;
                case Layout layout:
                    foreach (var child in ((IElementController)layout).LogicalChildren.ToList()) Walk(child, null, o);
                    return;
                default:
                    if (Prop(el, "Content") is View content) Walk(content, hint, o);
                    return;
            }
        }

        static Piece Plain(string text) => new Piece { Text = text };

        // ---- labels and buttons

        static void LabelPieces(Label l, List<Piece> o)
        {
            var spans = l.FormattedText?.Spans.ToList();
            var text = NoIcons(spans != null ? string.Concat(spans.Select(s => s.Text)) : l.Text);
            var tap = TapOwner(l);
            if (!string.IsNullOrEmpty(text))
                o.Add(tap != null ? new Piece { Cat = "tap", Base = text, Show = n => n, Act = _ => SendTap(tap) } : Plain(text));
            if (spans != null)
                foreach (var s in spans.Where(s => !string.IsNullOrEmpty(s.Text) && s.GestureRecognizers.OfType<TapGestureRecognizer>().Any()))
                {
                    var span = s;
                    o.Add(new Piece { Cat = "tap", Base = s.Text, Hidden = true, Act = _ => { foreach (var g in span.GestureRecognizers.OfType<TapGestureRecognizer>().ToList()) g.SendTapped(l); } });
                }
        }

        static Piece ButtonPiece(Button b)
        {
            var name = NonEmpty(NoIcons(b.Text)) ?? ImageName(b.ImageSource) ?? NameOf(b) ?? "button";
            return new Piece { Cat = "tap", Base = name, Show = n => "[" + n + "]", Act = _ => Press(b) };
        }

        static void Press(VisualElement b)
        {
            Enabled(b);
            var c = (IButtonController)b;
            c.SendPressed(); c.SendReleased(); c.SendClicked();
        }

        /// <summary>
        /// A disabled view on a device simply ignores the touch. Here, any element with IsEnabled
        /// false on the chain from the view up to the root makes the command fail with "it is
        /// disabled", so the user sees why nothing happened.
        /// </summary>
        static void Enabled(VisualElement e)
        {
            for (Element x = e; x != null; x = x.Parent)
                if (x is VisualElement v && !v.IsEnabled) throw new CommandError("it is disabled");
        }

        /// <summary>The view whose tap recognizers a touch on el reaches: el itself or its nearest ancestor with one.</summary>
        static View TapOwner(Element el)
        {
            for (var x = el; x != null && !(x is Page); x = x.Parent)
                if (x is View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any()) return v;
            return null;
        }

        static void SendTap(View v)
        {
            Enabled(v);
            foreach (var g in v.GestureRecognizers.OfType<TapGestureRecognizer>().ToList()) g.SendTapped(v);
        }

        static string ImageName(ImageSource s) =>
            s is FileImageSource f && !string.IsNullOrEmpty(f.File) ? Path.GetFileNameWithoutExtension(f.File) : null;

        // ---- inputs

        static void InputPiece(InputView iv, string hint, List<Piece> o)
        {
            var placeholder = (iv as Entry)?.Placeholder ?? (iv as Editor)?.Placeholder;
            var name = NonEmpty(placeholder) ?? NonEmpty(hint) ?? NameOf(iv) ?? (iv is Editor ? "editor" : "entry");
            var password = iv is Entry e && e.IsPassword;
            o.Add(new Piece
            {
                Cat = "type", Base = name,
                Show = n => "{" + n + "}: " + (password ? new string('*', (iv.Text ?? "").Length) : iv.Text),
                Act = text => Type(iv, InputView.TextProperty, text),
            });
        }

        /// <summary>
        /// A real keyboard changes the text one keystroke at a time, raising TextChanged for each.
        /// Here the whole value is set in one SetValueFromRenderer call, placed between setting
        /// focus and clearing it. Handlers therefore see a single change from the old text to the
        /// new.
        /// </summary>
        static void Type(VisualElement v, BindableProperty prop, object value)
        {
            Enabled(v);
            if (v is InputView iv && iv.IsReadOnly) throw new CommandError("it is read-only");
            var c = (IElementController)v;
            c.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
            c.SetValueFromRenderer(prop, value);
            c.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
        }

        static void MaskedEdit(View v, string hint, List<Piece> o)
        {
            var name = NonEmpty(hint) ?? NonEmpty(Prop(v, "Watermark") as string) ?? NameOf(v) ?? "masked entry";
            o.Add(new Piece
            {
                Cat = "type", Base = name,
                Show = n => "{" + n + "}: " + Prop(v, "Value"),
                Act = text =>
                {
                    Enabled(v);
                    var bp = v.GetType().GetField("ValueProperty", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)?.GetValue(null) as BindableProperty;
                    if (bp != null) ((IElementController)v).SetValueFromRenderer(bp, text);
                    else v.GetType().GetProperty("Value")?.SetValue(v, text);
                },
            });
        }

        static void CheckBox(View v, string hint, List<Piece> o)
        {
            var name = NonEmpty(Prop(v, "Text") as string) ?? NonEmpty(hint) ?? SiblingLabel(v) ?? NameOf(v) ?? "checkbox";
            o.Add(new Piece
            {
                Cat = "switch", Base = name,
                Show = n => "{" + n + "}: " + (Prop(v, "IsChecked") as bool? == true ? "on" : "off"),
                Act = _ => { Enabled(v); v.GetType().GetProperty("IsChecked").SetValue(v, !(Prop(v, "IsChecked") as bool? == true)); },
            });
        }

        /// <summary>
        /// The real Picker opens a list dialog to choose from. Here no dialog is shown: the item is
        /// chosen directly by matching the typed text against the items through the same match
        /// levels as element names.
        /// </summary>
        static void PickerPiece(Picker pk, string hint, List<Piece> o)
        {
            var name = NonEmpty(pk.Title) ?? NonEmpty(hint) ?? NameOf(pk) ?? "picker";
            o.Add(new Piece
            {
                Cat = "pick", Base = name,
                Show = n => "{" + n + "}: " + (pk.SelectedIndex >= 0 && pk.SelectedIndex < pk.Items.Count ? pk.Items[pk.SelectedIndex] : "-")
                            + "  (" + string.Join(" | ", pk.Items) + ")",
                Act = item =>
                {
                    Enabled(pk);
                    var i = MatchIndex(pk.Items, item);
                    if (i < 0) throw new CommandError($"no item \"{item}\" in {name} ({string.Join(" | ", pk.Items)})");
                    pk.SelectedIndex = i;
                },
            });
        }

        /// <summary>
        /// The real DatePicker opens a calendar dialog. Here the date is set directly from text in
        /// dd/MM/yyyy or d/M/yyyy form, with no dialog.
        /// </summary>
        static void DatePiece(DatePicker dp, string hint, List<Piece> o)
        {
            o.Add(new Piece
            {
                Cat = "date", Base = NonEmpty(hint) ?? NameOf(dp) ?? "date",
                Show = n => "{" + n + "}: " + dp.Date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture),
                Act = s =>
                {
                    Enabled(dp);
                    if (!DateTime.TryParseExact(s, new[] { "dd/MM/yyyy", "d/M/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d))
                        throw new CommandError($"not a date dd/MM/yyyy: \"{s}\"");
                    ((IElementController)dp).SetValueFromRenderer(DatePicker.DateProperty, d);
                },
            });
        }

        // ---- lists and grids

        sealed class Cache
        {
            public object Source;
            public Dictionary<object, object> Rows = new Dictionary<object, object>(RefComparer.Instance);
            public Dictionary<string, object> Extras = new Dictionary<string, object>();
            public bool Loaded;
            public object Queried;
        }
        static ConditionalWeakTable<object, Cache> _caches = new ConditionalWeakTable<object, Cache>();

        internal static void Reset()
        {
            _caches = new ConditionalWeakTable<object, Cache>();
            _names = new Dictionary<object, string>(RefComparer.Instance);
        }

        static Cache CacheFor(object control, object source)
        {
            var c = _caches.GetOrCreateValue(control);
            if (!ReferenceEquals(c.Source, source)) { c.Source = source; c.Rows = new Dictionary<object, object>(RefComparer.Instance); }
            return c;
        }

        static List<object> Items(object source) => (source as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();

        /// <summary>Materialises a template for an item, as a renderer would: BindingContext = item, Parent = the control.</summary>
        static View Materialise(object template, object item, Element control)
        {
            if (!(template is DataTemplate dt)) return null;
            var content = dt.CreateContent();
            if (content is Element e) { e.BindingContext = item; e.Parent = control; }
            return content is ViewCell vc ? vc.View : content as View;
        }

        static Piece ListHeader(string kind, Element control, int count, IList<Action> rowActions)
        {
            return new Piece
            {
                Cat = "row", Base = NameOf(control) ?? kind,
                Show = n => $"{kind} {n}: {count} row" + (count == 1 ? "" : "s"),
                Act = s =>
                {
                    var i = int.Parse(s, CultureInfo.InvariantCulture);
                    if (i < 1 || i > rowActions.Count) throw new CommandError($"no row {i} (1..{rowActions.Count})");
                    rowActions[i - 1]();
                },
            };
        }

        static Piece RowPiece(int n, List<Piece> cells) => new Piece { Children = cells, Prefix = $"  {n}. " };

        static List<Piece> WalkInto(Element el) { var l = new List<Piece>(); Walk(el, null, l); return l; }

        static void TapRow(View control, object item)
        {
            var tap = control.GetType().GetMethods().FirstOrDefault(m => m.Name == "Tap" && m.GetParameters().Length == 1);
            if (tap != null) tap.Invoke(control, new[] { item });
            else control.GetType().GetProperty("SelectedItem")?.SetValue(control, item);
        }

        static void SfList(View lv, List<Piece> o)
        {
            var source = Prop(lv, "ItemsSource");
            var items = Items(source);
            var cache = CacheFor(lv, source);
            var acts = items.Select(it => (Action)(() => TapRow(lv, it))).ToList();
            if (!cache.Loaded) LayoutEvents.Add(() => { cache.Loaded = true; Raise(lv, "RaiseLoaded"); });
            o.Add(ListHeader("list", lv, items.Count, acts));
            Extra(lv, cache, "header", Prop(lv, "HeaderTemplate"), o);
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];
                if (!cache.Rows.TryGetValue(item, out var view)) cache.Rows[item] = view = Materialise(Prop(lv, "ItemTemplate"), item, lv);
                o.Add(RowPiece(i + 1, view is View v ? WalkInto(v) : new List<Piece> { Plain(item?.ToString()) }));
            }
            Extra(lv, cache, "footer", Prop(lv, "FooterTemplate"), o);
        }

        static void Extra(View control, Cache cache, string key, object template, List<Piece> o)
        {
            if (template == null) return;
            if (!cache.Extras.TryGetValue(key, out var view) || !ReferenceEquals(((Tuple<object, View>)view).Item1, template))
            {
                var v = Materialise(template, control.BindingContext, control);
                v?.RemoveBinding(BindableObject.BindingContextProperty);
                if (v != null) v.BindingContext = control.BindingContext;
                cache.Extras[key] = view = Tuple.Create(template, v);
            }
            Walk(((Tuple<object, View>)view).Item2, null, o);
        }

        static void DataGrid(View grid, List<Piece> o)
        {
            var source = Prop(grid, "ItemsSource");
            var items = Items(source);
            var cache = CacheFor(grid, source);
            var columns = Items(Prop(grid, "Columns")).Where(c => !(Prop(c, "IsHidden") is bool h && h)).ToList();
            if (!ReferenceEquals(cache.Queried, source))
                LayoutEvents.Add(() => { cache.Queried = source; for (int r = 0; r <= items.Count; r++) Raise(grid, "RaiseQueryRowHeight", r); });
            o.Add(ListHeader("grid", grid, items.Count, items.Select(it => (Action)(() => TapRow(grid, it))).ToList()));
            for (int i = 0; i < items.Count; i++)
            {
                var item = items[i];
                if (!cache.Rows.TryGetValue(item, out var cellsObj)) cache.Rows[item] = cellsObj = new Dictionary<object, View>(RefComparer.Instance);
                var cells = (Dictionary<object, View>)cellsObj;
                var pieces = new List<Piece>();
                foreach (var col in columns)
                {
                    var header = Prop(col, "HeaderText") as string ?? Prop(col, "MappingName") as string ?? "";
                    var mapping = Prop(col, "MappingName") as string;
                    var rowName = $"{header} ({i + 1})";
                    if (Is(col, "GridTemplateColumn"))
                    {
                        if (!cells.TryGetValue(col, out var v)) cells[col] = v = Materialise(Prop(col, "CellTemplate"), item, grid);
                        pieces.Add(new Piece { Children = v != null ? WalkInto(v) : new List<Piece>(), Prefix = header == "" ? "" : header + " = ", Sep = " " });
                    }
                    else if (Is(col, "GridSwitchColumn") && mapping != null)
                    {
                        if (!cells.TryGetValue(col, out var v))
                        {
                            var s = new Switch { BindingContext = item };
                            s.SetBinding(Switch.IsToggledProperty, new Binding(mapping, BindingMode.TwoWay));
                            s.Parent = grid;
                            cells[col] = v = s;
                        }
                        var sw = (Switch)v;
                        pieces.Add(new Piece { Cat = "switch", Base = rowName, Show = n => "{" + n + "}: " + (sw.IsToggled ? "on" : "off"), Act = _ => sw.IsToggled = !sw.IsToggled });
                    }
                    else if (Is(col, "GridNumericColumn") && mapping != null && Prop(col, "AllowEditing") is bool edit && edit)
                    {
                        if (!cells.TryGetValue(col, out var v))
                        {
                            var en = new Entry { BindingContext = item, Keyboard = Keyboard.Numeric };
                            en.SetBinding(Entry.TextProperty, new Binding(mapping, BindingMode.TwoWay));
                            en.Parent = grid;
                            cells[col] = v = en;
                        }
                        var entry = (Entry)v;
                        pieces.Add(new Piece { Cat = "type", Base = rowName, Show = n => "{" + n + "}: " + entry.Text, Act = t => Type(entry, Entry.TextProperty, t) });
                    }
                    else
                        pieces.Add(Plain(header + " = " + Format(Value(item, mapping), Prop(col, "Format") as string)));
                }
                o.Add(RowPiece(i + 1, pieces));
            }
        }

        static object Value(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path)) return item;
            foreach (var part in path.Split('.'))
            {
                if (item == null) return null;
                var pd = TypeDescriptor.GetProperties(item).Find(part, true);   // also DataRowView columns
                item = pd != null ? pd.GetValue(item) : (item as IDictionary)?[part];
            }
            return item is DBNull ? null : item;
        }

        static string Format(object value, string format)
        {
            if (value == null) return "";
            if (!string.IsNullOrEmpty(format))
                try { return string.Format(CultureInfo.CurrentCulture, "{0:" + format + "}", value); } catch (FormatException) { }
            if (value is DateTime d) return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "dd/MM/yyyy" : "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        static void ListViewPieces(ListView lv, List<Piece> o)
        {
            var items = Items(lv.ItemsSource);
            var cells = lv.TemplatedItems;
            var acts = new List<Action>();
            for (int i = 0; i < items.Count; i++) { var idx = i; acts.Add(() => { Enabled(lv); lv.NotifyRowTapped(idx, cells[idx]); }); }
            o.Add(ListHeader("list", lv, items.Count, acts));
            HeaderOrFooter(lv.Header, o);
            for (int i = 0; i < items.Count && i < cells.Count; i++)
            {
                var cell = cells[i];
                List<Piece> pieces;
                switch (cell)
                {
                    case ViewCell vc: pieces = WalkInto(vc.View); break;
                    default: pieces = new List<Piece> { Plain(items[i]?.ToString()) }; break;
                }
                o.Add(RowPiece(i + 1, pieces));
            }
            HeaderOrFooter(lv.Footer, o);
        }

        static void HeaderOrFooter(object hf, List<Piece> o)
        {
            if (hf is View v) Walk(v, null, o);
            else if (hf != null) o.Add(Plain(hf.ToString()));
        }

        // ---- Syncfusion tab view, accordion, pdf viewer

        static void Tabs(Element tabs, List<Piece> o)
        {
            foreach (var item in Items(Prop(tabs, "Items")))
            {
                if (Prop(item, "IsVisible") is bool vis && !vis) continue;
                var title = Prop(item, "Title") as string;
                if (string.IsNullOrEmpty(title) && Prop(item, "HeaderContent") is View hc)
                    title = string.Join(" ", WalkInto(hc).Select(p => p.Render(true)).Where(s => s.Length > 0));
                o.Add(Plain("-- " + title + " --"));
                Walk(Prop(item, "Content") as Element, null, o);
            }
        }

        static void Accordion(Element acc, List<Piece> o)
        {
            foreach (var item in Items(Prop(acc, "Items")))
            {
                if (Prop(item, "IsVisible") is bool vis && !vis) continue;
                o.Add(new Piece { Children = Prop(item, "Header") is View h ? WalkInto(h) : new List<Piece>(), Prefix = "-- ", Suffix = " --", Sep = " " });
                Walk(Prop(item, "Content") as Element, null, o);
            }
        }

        static readonly ConditionalWeakTable<Stream, string> PdfInfo = new ConditionalWeakTable<Stream, string>();

        /// <summary>
        /// SfPdfViewer draws the document's pages. This prints only the stream's length in bytes
        /// and a page count, found by matching page dictionaries in the raw bytes. The result is
        /// cached per stream, so changes made to the same stream later are not shown.
        /// </summary>
        static string Pdf(Stream s)
        {
            if (s == null) return "pdf: (no document)";
            return "pdf: " + PdfInfo.GetValue(s, st =>
            {
                if (!st.CanSeek) return "(unreadable stream)";
                var pos = st.Position;
                st.Position = 0;
                var ms = new MemoryStream();
                st.CopyTo(ms);
                st.Position = pos;
                var text = System.Text.Encoding.GetEncoding("ISO-8859-1").GetString(ms.ToArray());
                var pages = Regex.Matches(text, @"/Type\s*/Page(?![A-Za-z])").Count;
                return $"{ms.Length} bytes, {pages} page" + (pages == 1 ? "" : "s");
            });
        }

        // ---- names and reflection helpers

        static void CollectNames(Element el)
        {
            var t = el.GetType();
            if (t.Assembly == typeof(Element).Assembly || t.Assembly.GetName().Name.StartsWith("Syncfusion", StringComparison.Ordinal)) return;
            foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (typeof(Element).IsAssignableFrom(f.FieldType) && f.GetValue(el) is Element v && !_names.ContainsKey(v))
                    _names[v] = f.Name;
        }

        static string NameOf(object el) => el != null && _names.TryGetValue(el, out var n) ? n : null;

        static string NonEmpty(string s) => string.IsNullOrWhiteSpace(s) ? null : s;

        /// <summary>Drops icon-font glyphs (Unicode private use area, e.g. FontAwesome), which mean nothing as text.</summary>
        static string NoIcons(string s) => s == null ? null : Regex.Replace(s, "[\uE000-\uF8FF]", "").Trim();

        static string SiblingLabel(View v)
        {
            if (!(v.Parent is Layout parent)) return null;
            var siblings = ((IElementController)parent).LogicalChildren.ToList();
            for (int i = siblings.IndexOf(v) - 1; i >= 0; i--)
                if (siblings[i] is Label l && l.IsVisible && !string.IsNullOrWhiteSpace(l.Text)) return l.Text.Trim().TrimEnd(':', ' ');
            return null;
        }

        static bool Is(object o, string typeName)
        {
            for (var t = o?.GetType(); t != null; t = t.BaseType)
                if (t.Name == typeName) return true;
            return false;
        }

        static object Prop(object o, string name)
        {
            if (o == null) return null;
            var p = o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(x => x.Name == name && x.GetIndexParameters().Length == 0);
            return p?.GetValue(o);
        }

        sealed class RefComparer : IEqualityComparer<object>
        {
            public static readonly RefComparer Instance = new RefComparer();
            public new bool Equals(object a, object b) =>
                a != null && (a.GetType().IsValueType || a is string) ? a.Equals(b) : ReferenceEquals(a, b);
            public int GetHashCode(object o) =>
                o == null ? 0 : o.GetType().IsValueType || o is string ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
        }
    }
}
