// Stand-in for Xamarin.Forms.Platform.Android's renderers: the screen as plain text, and touch commands on it.
//
// Screen: "== <Title> (<PageClass>) ==", "toolbar: [item] [item]" (primary items), "menu: item | item" (secondary),
// then each visible view in order: Label text; Entry "[name] text" (password as *, "(password)", "(disabled)");
// Button "<text>"; Switch "switch name: on|off"; Slider "slider name: value"; a running ActivityIndicator "(busy)";
// ListView rows "n. [x] label | label" ([x]/[ ] the row's switch); last the open alert "alert: title | message [buttons]".
//
// Touches: tap <button or label text>, type <name> <text>, enter <name>, toggle <row or switch name>, select <row>,
// slide <name> <value>, menu <toolbar item text>, answer <alert button>.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Host = Android.App.AndroidHost;

namespace Xamarin.Forms.Platform.Android
{
    sealed class TextRenderer
    {
        readonly Application application;

        public TextRenderer(Application application)
        {
            this.application = application;
        }

        Page TopPage => application.MainPage is NavigationPage ? ((NavigationPage)application.MainPage).CurrentPage : application.MainPage;

        public string Render()
        {
            Page page = TopPage;
            if (page == null)
            {
                return "";
            }
            MakeRows(page);
            var sb = new StringBuilder();
            sb.AppendLine("== " + (string.IsNullOrEmpty(page.Title) ? "" : page.Title + " ") + "(" + page.GetType().Name + ") ==");
            List<ToolbarItem> items = page.ToolbarItems.ToList();
            List<ToolbarItem> primary = items.Where(t => t.Order != ToolbarItemOrder.Secondary).ToList();
            List<ToolbarItem> secondary = items.Where(t => t.Order == ToolbarItemOrder.Secondary).ToList();
            if (primary.Count > 0)
            {
                sb.AppendLine("toolbar: " + string.Join(" ", primary.Select(t => "[" + t.Text + "]")));
            }
            if (secondary.Count > 0)
            {
                sb.AppendLine("menu: " + string.Join(" | ", secondary.Select(t => t.Text)));
            }
            foreach (VisualElement view in Visible(page, false))
            {
                string line = Describe(view);
                if (line != null)
                {
                    sb.AppendLine(line);
                }
                var list = view as ListView;
                if (list != null)
                {
                    for (int i = 0; i < list.Rows.Count; i++)
                    {
                        sb.AppendLine((i + 1) + ". " + RowText(list.Rows[i]));
                    }
                }
            }
            if (Alerts.Current != null)
            {
                sb.AppendLine(Alerts.Current.ToString());
            }
            return sb.ToString().TrimEnd();
        }

        // Rows are made before the page is read: their bindings may change it (a switch's Toggled).
        static void MakeRows(Page page)
        {
            foreach (ListView list in Visible(page, false).OfType<ListView>().ToList())
            {
                // Every row of each visible list is built on each render and each touch. On a
                // device, a ListView builds cells only as they come into view.
                list.Rows.ToString();
            }
        }

        static string Describe(VisualElement view)
        {
            if (view is Label)
            {
                string text = ((Label)view).Text;
                return string.IsNullOrEmpty(text) ? null : text;
            }
            if (view is Entry)
            {
                var entry = (Entry)view;
                string text = entry.Text ?? "";
                return "[" + Name(entry) + "] " + (entry.IsPassword ? new string('*', text.Length) + " (password)" : text)
                    + (entry.IsEnabled ? "" : " (disabled)");
            }
            if (view is Button)
            {
                return "<" + ((Button)view).Text + ">" + (view.IsEnabled ? "" : " (disabled)");
            }
            if (view is Switch)
            {
                return "switch " + Name(view) + ": " + (((Switch)view).IsToggled ? "on" : "off");
            }
            if (view is Slider)
            {
                return "slider " + Name(view) + ": " + ((Slider)view).Value.ToString("0.##", CultureInfo.InvariantCulture);
            }
            if (view is ActivityIndicator && ((ActivityIndicator)view).IsRunning)
            {
                return "(busy)";
            }
            return null;
        }

        static string RowText(Cell cell)
        {
            var parts = new StringBuilder();
            bool bar = false;
            foreach (VisualElement view in Visible(cell, true))
            {
                if (view is Switch)
                {
                    parts.Append(((Switch)view).IsToggled ? "[x] " : "[ ] ");
                    bar = false;
                    continue;
                }
                string line = Describe(view);
                if (line != null)
                {
                    parts.Append(bar ? " | " : "").Append(line.Replace("\n", " "));
                    bar = true;
                }
            }
            return parts.ToString().TrimEnd();
        }

        static string Name(Element element) => element.StyleId ?? element.GetType().Name.ToLowerInvariant();

        // The visible views under element, in order; list rows only when asked.
        static IEnumerable<VisualElement> Visible(Element element, bool rows)
        {
            var visual = element as VisualElement;
            if (visual != null && !visual.IsVisible)
            {
                yield break;
            }
            if (visual != null && !(visual is Page))
            {
                yield return visual;
            }
            if (element is ListView && !rows)
            {
                yield break;
            }
            IEnumerable<Element> children = element is ListView ? ((ListView)element).Rows : element.LogicalChildren;
            foreach (Element child in children.ToList())
            {
                foreach (VisualElement v in Visible(child, rows))
                {
                    yield return v;
                }
            }
        }

        public bool Touch(string verb, string argument)
        {
            string[] verbs = { "tap", "type", "enter", "toggle", "select", "slide", "menu", "answer" };
            if (!verbs.Contains(verb))
            {
                return false;
            }
            argument = argument ?? "";
            Page page = TopPage;
            Alert alert = Alerts.Current;
            if (alert != null || verb == "answer")
            {
                Answer(alert, verb, argument);
            }
            else if (page != null)
            {
                MakeRows(page);
                TouchPage(page, verb, argument);
            }
            return true;
        }

        static void Answer(Alert alert, string verb, string argument)
        {
            if (alert == null)
            {
                Host.Print("no alert is open");
            }
            else if (verb != "answer")
            {
                Host.Print("an alert is open: answer it first");
            }
            else if (alert.Accept != null && string.Equals(argument, alert.Accept, StringComparison.OrdinalIgnoreCase))
            {
                Alerts.Answer(true);
            }
            else if (alert.Cancel != null && string.Equals(argument, alert.Cancel, StringComparison.OrdinalIgnoreCase))
            {
                Alerts.Answer(false);
            }
            else
            {
                Host.Print("no such button on the alert: " + argument);
            }
        }

        static void TouchPage(Page page, string verb, string argument)
        {
            List<VisualElement> views = Visible(page, true).ToList();
            int space = argument.IndexOf(' ');
            string name = space < 0 ? argument : argument.Substring(0, space);
            string rest = space < 0 ? "" : argument.Substring(space + 1);
            switch (verb)
            {
                case "tap":
                    Tap(views, argument);
                    break;
                case "type":
                    Named<Entry>(views, name, e =>
                    {
                        e.Focus();
                        // The whole text is set at once and replaces what the entry held, so
                        // TextChanged fires once with the final value. Typing on a device changes
                        // Text with each key, and each change raises its own event.
                        e.Text = rest;
                    });
                    break;
                case "enter":
                    Named<Entry>(views, name, e => e.SendCompleted());
                    break;
                case "slide":
                    double value;
                    if (!double.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                    {
                        Host.Print("not a number: " + rest);
                        break;
                    }
                    Named<Slider>(views, name, s => s.Value = value);
                    break;
                case "toggle":
                    int row;
                    if (!int.TryParse(argument, out row))
                    {
                        Named<Switch>(views, argument, s => s.IsToggled = !s.IsToggled);
                        break;
                    }
                    Row(page, row, (list, index) =>
                    {
                        Switch s = Visible(list.Rows[index], true).OfType<Switch>().FirstOrDefault();
                        if (s == null)
                        {
                            Host.Print("row " + row + " has no switch");
                        }
                        else if (s.IsEnabled)
                        {
                            s.IsToggled = !s.IsToggled;
                        }
                    });
                    break;
                case "select":
                    int.TryParse(argument, out row);
                    Row(page, row, (list, index) => list.TapRow(index));
                    break;
                case "menu":
                    ToolbarItem item = page.ToolbarItems.FirstOrDefault(t => t.Text == argument)
                        ?? page.ToolbarItems.FirstOrDefault(t => string.Equals(t.Text, argument, StringComparison.OrdinalIgnoreCase));
                    if (item == null)
                    {
                        Host.Print("no menu item: " + argument);
                    }
                    else
                    {
                        item.Activate();
                    }
                    break;
            }
        }

        // A button by its text, else a label by its text whose view or a container has a TapGestureRecognizer.
        static void Tap(List<VisualElement> views, string text)
        {
            // When two buttons have the same text, only the first in page order can be tapped. A
            // button also wins over a label with that text, even one shown above it. On a device,
            // each view takes the touches that land on it.
            var button = (Button)Match(views.OfType<Button>(), b => b.Text, text);
            if (button != null)
            {
                if (button.IsEnabled)
                {
                    button.SendClicked();
                }
                else
                {
                    Host.Print("disabled: " + text);
                }
                return;
            }
            VisualElement label = Match(views.OfType<Label>(), l => l.Text, text);
            if (label == null)
            {
                Host.Print("nothing to tap: " + text);
                return;
            }
            for (Element e = label; e != null && !(e is Page); e = e.Parent)
            {
                var view = e as View;
                List<TapGestureRecognizer> taps = view?.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
                if (taps != null && taps.Count > 0)
                {
                    // Every tap recognizer of the first view found fires on one tap, whatever its
                    // NumberOfTapsRequired. On a device, a recognizer that needs two taps does not
                    // fire on a single tap.
                    taps.ForEach(t => t.SendTapped(view));
                    return;
                }
            }
            Host.Print("nothing happens on tap: " + text);
        }

        // Exact text, then ignoring case, then a line of the text, then the start of it.
        static VisualElement Match<T>(IEnumerable<T> views, Func<T, string> text, string wanted) where T : VisualElement
        {
            List<T> list = views.Where(v => !string.IsNullOrEmpty(text(v))).ToList();
            Func<string, bool>[] tests =
            {
                t => t == wanted,
                t => string.Equals(t, wanted, StringComparison.OrdinalIgnoreCase),
                t => t.Split('\n').Any(l => string.Equals(l.Trim(), wanted, StringComparison.OrdinalIgnoreCase)),
                t => wanted.Length > 0 && t.StartsWith(wanted, StringComparison.OrdinalIgnoreCase)
            };
            return tests.Select(test => list.FirstOrDefault(v => test(text(v)))).FirstOrDefault(v => v != null);
        }

        static void Named<T>(List<VisualElement> views, string name, Action<T> action) where T : VisualElement
        {
            T view = views.OfType<T>().FirstOrDefault(v => v.StyleId == name);
            if (view == null)
            {
                Host.Print("no " + typeof(T).Name.ToLowerInvariant() + " named " + name);
            }
            else if (!view.IsEnabled)
            {
                Host.Print("disabled: " + name);
            }
            else
            {
                action(view);
            }
        }

        // Row n (1-based) of the first visible list that has rows.
        static void Row(Page page, int row, Action<ListView, int> action)
        {
            // Only the first visible list that has rows can be reached by number. Rows of any
            // later list on the page cannot be toggled or selected here, though a device could
            // touch them.
            ListView list = Visible(page, false).OfType<ListView>().FirstOrDefault(l => l.Rows.Count > 0);
            if (list == null || row < 1 || row > list.Rows.Count)
            {
                Host.Print("no row " + row);
                return;
            }
            action(list, row - 1);
        }
    }
}
