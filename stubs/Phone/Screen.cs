// Part of the phone stand-in: its screen. After each message of the main thread it catches up with the
// visible page as a renderer does (appearing / disappearing, page changes and web pages printed,
// requested scrolls finished), and it finds, describes and touches the views of that page.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Scandit.BarcodePicker.Unified;
using Xamarin.Forms;

namespace DorraVex.Phone
{
    public sealed partial class Phone
    {
        Page _ShownRoot;
        Page _ShownPage;

        Page VisiblePage
        {
            get
            {
                Page page = _Activity?.LoadedApplication?.MainPage;
                while (page is IPageContainer<Page> container && container.CurrentPage != null)
                {
                    page = container.CurrentPage;
                }
                return page;
            }
        }

        void Render()
        {
            Page page;
            while ((page = VisiblePage) != null && page != _ShownPage)
            {
                Page root = _Activity.LoadedApplication.MainPage;
                Page gone = root == _ShownRoot ? _ShownPage : _ShownRoot;
                Page comes = root == _ShownRoot ? page : root;
                _ShownRoot = root;
                _ShownPage = page;
                root.IsPlatformEnabled = true;
                page.IsPlatformEnabled = true;
                gone?.SendDisappearing();
                Host.Print("page: " + page.GetType().Name);
                foreach (WebView web in Views(page).OfType<WebView>())
                {
                    Host.Print("web: " + (web.Source as UrlWebViewSource)?.Url);
                }
                foreach (ScrollView scroll in Views(page).OfType<ScrollView>())
                {
                    ((IScrollViewController)scroll).ScrollToRequested -= Scroll;
                    ((IScrollViewController)scroll).ScrollToRequested += Scroll;
                }
                comes.SendAppearing();
            }
        }

        /// <summary>
        /// A requested scroll is carried out and reported finished, as the ScrollView's renderer does.
        /// </summary>
        static void Scroll(object sender, ScrollToRequestedEventArgs e)
        {
            var scroll = (ScrollView)sender;
            // The request's ShouldAnimate flag is ignored here. The position jumps at once and
            // ScrollFinished is sent straight away. The Xamarin.Forms Android renderer instead
            // animates an animated request and reports it finished only when the animation ends.
            Point to = e.Mode == ScrollToMode.Element ? scroll.GetScrollPositionForElement((VisualElement)e.Element, e.Position) : new Point(e.ScrollX, e.ScrollY);
            scroll.SetScrolledPosition(to.X, to.Y);
            scroll.SendScrollFinished();
        }

        /// <summary>
        /// The views on screen: nothing inside a hidden layout, nor a list's rows.
        /// </summary>
        static IEnumerable<Element> Views(Element element)
        {
            foreach (Element child in ((IElementController)element).LogicalChildren)
            {
                yield return child;
                if (!(child is ListView) && (child as VisualElement)?.IsVisible != false)
                {
                    foreach (Element view in Views(child))
                    {
                        yield return view;
                    }
                }
            }
        }

        static IEnumerable<Cell> Rows(ListView list)
        {
            for (int i = 0; i < list.TemplatedItems.Count; i++)
            {
                yield return list.TemplatedItems[i];
            }
        }

        string Show()
        {
            Page page = VisiblePage;
            var text = new StringBuilder(page.GetType().Name + (string.IsNullOrEmpty(page.Title) ? "" : " \"" + page.Title + "\""));
            if (ScanditService.BarcodePicker.Scanning != null)
            {
                text.Insert(0, "camera: open, scanning " + string.Join(", ", ScanditService.BarcodePicker.Scanning.OrderBy(s => s)) + "\n");
            }
            foreach (Element view in Views(page).Where(v => v.StyleId != null || !(v is Layout)))
            {
                text.Append("\n  " + Describe(view));
                if (view is ListView list)
                {
                    int n = 0;
                    foreach (Cell row in Rows(list))
                    {
                        text.Append("\n    [" + n++ + "] " + RowText(row));
                        if (row.ContextActions.Count > 0)
                        {
                            text.Append("  (context: " + string.Join(", ", row.ContextActions.Select((m, k) => k + (string.IsNullOrEmpty(m.Text) ? "" : " " + m.Text) + (m.IsDestructive ? " destructive" : ""))) + ")");
                        }
                    }
                }
            }
            foreach (ToolbarItem item in page.ToolbarItems)
            {
                text.Append("\n  ToolbarItem " + (item.StyleId ?? "-") + " \"" + item.Text + "\"" + (item.IsEnabled ? " enabled" : " disabled"));
            }
            return text.ToString();
        }

        static string Describe(Element view)
        {
            string value;
            switch (view)
            {
                case Label label: value = Quote(label.Text); break;
                case Button button: value = Quote(button.Text); break;
                case InputView input: value = Quote(input.Text); break;
                case Switch toggle: value = toggle.IsToggled ? "on" : "off"; break;
                case Picker picker: value = "[" + string.Join(" | ", picker.Items) + "] selected " + picker.SelectedIndex; break;
                case ActivityIndicator busy: value = busy.IsRunning ? "running" : "stopped"; break;
                case WebView web: value = (web.Source as UrlWebViewSource)?.Url; break;
                case ListView list: value = list.TemplatedItems.Count + " rows"; break;
                default: value = null; break;
            }
            var visual = (VisualElement)view;
            return view.GetType().Name + " " + (view.StyleId ?? "-") + (value == null ? "" : " " + value) + (visual.IsEnabled ? " enabled" : " disabled") + (visual.IsVisible ? " visible" : " hidden");
        }

        static string RowText(Cell row)
        {
            if (row is TextCell cell)
            {
                return cell.Text + (string.IsNullOrEmpty(cell.Detail) ? "" : " | " + cell.Detail);
            }
            View content = (row as ViewCell)?.View;
            if (content == null)
            {
                return row.GetType().Name;
            }
            return string.Join(" | ", new Element[] { content }.Concat(Views(content)).Where(v => !(v is Layout)).Select(v =>
                (v.StyleId == null ? "" : v.StyleId + " ") + ((v as Label)?.Text ?? (v as Button)?.Text ?? (v as Entry)?.Text ?? v.GetType().Name)));
        }

        static string Quote(string text)
        {
            return "\"" + text + "\"";
        }

        /// <summary>
        /// The view of that x:Name on the visible page, else the one showing that text; with a row, the
        /// one inside that row of a list. A hidden view can't be touched.
        /// </summary>
        Element Find(string name, int row = -1)
        {
            IEnumerable<Element> views = Views(VisiblePage).Concat(VisiblePage.ToolbarItems);
            if (row >= 0)
            {
                views = views.OfType<ListView>().Where(l => row < l.TemplatedItems.Count).SelectMany(l => l.TemplatedItems[row] is ViewCell c ? new Element[] { c.View }.Concat(Views(c.View)) : Enumerable.Empty<Element>());
            }
            views = views.ToList();
            Element found = views.FirstOrDefault(v => v.StyleId == name)
                ?? views.FirstOrDefault(v => (v as Button)?.Text == name || (v as MenuItem)?.Text == name || (v as Label)?.Text == name)
                ?? throw new NoSuchThing("no view " + name + (row >= 0 ? " in row " + row : "") + " on " + VisiblePage.GetType().Name);
            return (found as VisualElement)?.IsVisible != false ? found : throw new NoSuchThing(name + " is hidden");
        }

        T Find<T>(string name) where T : Element
        {
            return Find(name) as T ?? throw new NoSuchThing(name + " is not a " + typeof(T).Name);
        }

        Cell Row(string list, int row)
        {
            ListView view = Find<ListView>(list);
            return row >= 0 && row < view.TemplatedItems.Count ? view.TemplatedItems[row] : throw new NoSuchThing(list + " has no row " + row);
        }

        void Type(string name, string text)
        {
            if (!(Find(name) is InputView input))
            {
                throw new NoSuchThing(name + " takes no text");
            }
            input.Text = text;
        }

        void Tap(string name, int row)
        {
            Element view = Find(name, row);
            if (view is VisualElement enabled && !enabled.IsEnabled || view is MenuItem item && !item.IsEnabled)
            {
                Host.Print(name + " is disabled");
            }
            else if (view is IButtonController button)
            {
                button.SendClicked();
            }
            else if (view is MenuItem menuItem)
            {
                ((IMenuItemController)menuItem).Activate();
            }
            else
            {
                throw new NoSuchThing(name + " does not react to a tap");
            }
        }

        void Toggle(string name)
        {
            Switch toggle = Find<Switch>(name);
            toggle.IsToggled = !toggle.IsToggled;
        }

        void Select(string name, int row)
        {
            Find<ListView>(name).NotifyRowTapped(row, Row(name, row));
        }
    }
}
