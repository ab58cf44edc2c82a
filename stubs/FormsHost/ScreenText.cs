// The phone stand-in for this machine: does what MainActivity does on Android and shows the app as text.
// ScreenText: what the phone shows, as text, with what can be acted on numbered [1], [2], ... Runs on the UI thread.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using PanCardView;
using PanCardView.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    sealed class ScreenText
    {
        public sealed record Target(Action Tap, Action<string> Type, Func<ItemSwipeDirection, bool> Swipe = null, SkiaSharp.Views.Forms.SKCanvasView Canvas = null);

        // Views made from a CollectionView's ItemTemplate, kept per item as the platform keeps them.
        static readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> ItemViews = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();
        readonly StringBuilder text = new StringBuilder();
        readonly List<Dialog> dialogs;

        public ScreenText(List<Dialog> dialogs) => this.dialogs = dialogs;

        public List<Target> Targets { get; } = new List<Target>();
        public string Text => text.ToString().TrimEnd();

        public ScreenText Render(List<Page> path, List<string> notes)
        {
            foreach (var note in notes)
                Line(0, "~ " + note);
            notes.Clear();
            var page = path.LastOrDefault();
            if (page == null)
                Line(0, "(no page)");
            else if (dialogs.Count > 0)
            {
                var dialog = dialogs[dialogs.Count - 1];
                Line(0, $"== {dialog.Kind}: {dialog.Title} ==");
                if (!string.IsNullOrEmpty(dialog.Message))
                    Line(0, dialog.Message);
                Line(0, string.Join("  ", dialog.Buttons.Select(b => Number(true, () => { dialogs.Remove(dialog); b.Answer(); }) + b.Text)));
                Line(0, $"(over: {page.Title})");
            }
            else
                Page(path, page);
            return this;
        }

        void Page(List<Page> path, Page page)
        {
            var flyout = path.OfType<FlyoutPage>().FirstOrDefault();
            var navigation = path.OfType<NavigationPage>().LastOrDefault();
            string mark = flyout?.IsPresented == true ? "  (menu open)" : navigation?.StackDepth > 1 ? "  (back)" : flyout != null ? "  (menu)" : "";
            if (navigation == null || NavigationPage.GetHasNavigationBar(page))
            {
                Line(0, $"== {page.Title} =={mark}");
                if (NavigationPage.GetTitleView(page) is View titleView)
                    Walk(titleView, 0, false);
                var tools = path.SelectMany(p => p.ToolbarItems).ToList();
                if (tools.Count > 0)
                    Line(0, "toolbar: " + string.Join("  ", tools.Select(t => Number(t.IsEnabled, ((IMenuItemController)t).Activate) + t.Text)));
            }
            if (path.Any(p => p.IsBusy))
                Line(0, "(busy)");
            Walk(page, 0, false);
        }

        // An element and its visible descendants in order; quiet (inside a summarized row) writes only what can be acted on.
        void Walk(Element element, int indent, bool quiet)
        {
            if (element is VisualElement { IsVisible: false })
                return;
            bool on = (element as VisualElement)?.IsEnabled != false;
            if (element is View view && !(view is Button || view is ImageButton) && Taps(view).Count > 0)
            {
                // Every tap recognizer fires here, whatever its NumberOfTapsRequired; on Android a
                // single tap fires only the ones that need one tap.
                Line(indent, Number(on, () => Taps(view).ForEach(t => t.SendTapped(view))) + Summary(view));
                foreach (var child in Children(view))
                    Walk(child, indent + 2, true);
            }
            else if (element is CardsView cards && cards.ItemsSource?.Count > 0)
            {
                // A carousel shows its current item; it is swiped, not tapped.
                Line(indent, Number(on, null, swipe: cards.Swipe) + $"carousel: {cards.SelectedIndex + 1} of {cards.ItemsSource.Count}");
                foreach (var child in Children(cards))
                    Walk(child, indent + 2, quiet);
            }
            else if (element is SkiaSharp.Views.Forms.SKCanvasView canvas)
            {
                // A drawing: touched at a point (touch N x y) or saved as a picture (png N path).
                Line(indent, Number(on, null, canvas: canvas) + $"canvas: {canvas.CanvasSize.Width}x{canvas.CanvasSize.Height}");
            }
            else if (element is WebView web)
            {
                // A web page: its address, its text, and its links (a tap follows one).
                var page = WebPages.Shown(web);
                Line(indent, "web: " + page.Url);
                page.Lines.ForEach(l => Line(indent + 2, l));
                page.Links.ForEach(link => Line(indent + 2, Number(on, () => WebPages.Follow(web, link.Href)) + "link: " + link.Text));
            }
            else if (element is ListView list)
                ListRows(list, indent, quiet);
            else if (element is ItemsView items)
                ItemRows(items, indent, quiet);
            else if (Describe(element) is var (line, tap, type) && line != null)
            {
                if (tap != null || type != null)
                    Line(indent, Number(on, tap, type) + line);
                else if (!quiet && line.Trim() != "")
                    Line(indent, line);
            }
            else
                foreach (var child in Children(element))
                    Walk(child, indent, quiet);
        }

        // A control's line and what a tap and typed text do to it; null line for containers.
        (string, Action, Action<string>) Describe(Element element) => element switch
        {
            Label label => (LabelText(label) ?? "", null, null),
            Button button => ("button: " + (button.Text ?? ImageName(button.ImageSource)), button.SendClicked, null),
            ImageButton button => ("image button: " + ImageName(button.Source), button.SendClicked, null),
            Image image => (image.Source == null ? "" : "image: " + ImageName(image.Source), null, null),
            Entry entry => ($"entry: [{(entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text)}]{Hint(entry.Placeholder)}",
                null, entry.IsReadOnly ? null : t => { Key(entry, t); entry.Unfocus(); entry.SendCompleted(); }),
            Editor editor => ($"editor: [{editor.Text}]{Hint(editor.Placeholder)}",
                null, editor.IsReadOnly ? null : t => Key(editor, t)),
            Switch toggle => ("switch: " + (toggle.IsToggled ? "on" : "off"), () => toggle.IsToggled = !toggle.IsToggled, null),
            CheckBox check => ($"checkbox: [{(check.IsChecked ? "x" : " ")}]", () => check.IsChecked = !check.IsChecked, null),
            Picker picker => ($"picker{Hint(picker.Title)}: {picker.SelectedItem}", () => dialogs.Add(PickerDialog(picker)), t => Pick(picker, t)),
            Slider slider => ($"slider: {slider.Value}", null, t => slider.Value = double.Parse(t, CultureInfo.InvariantCulture)),
            ActivityIndicator spinner => (spinner.IsRunning ? "(busy)" : "", null, null),
            ProgressBar progress => ($"progress: {progress.Progress:P0}", null, null),
            _ => (null, null, null),
        };

        // ListView rows come from its own templated items and are tapped through its row-tapped path, as on Android.
        void ListRows(ListView list, int indent, bool quiet)
        {
            Other(list.Header, indent, quiet);
            if (list.IsRefreshing && !quiet)
                Line(indent, "(refreshing)");
            var groups = list.IsGroupingEnabled ? Enumerable.Range(0, list.TemplatedItems.Count).Select(g => ((ITemplatedItemsList<Cell>)list.TemplatedItems).GetGroup(g)).ToList()
                : new List<ITemplatedItemsList<Cell>> { list.TemplatedItems };
            for (int g = 0; g < groups.Count; g++)
            {
                if (list.IsGroupingEnabled && !quiet && groups[g].HeaderContent != null)
                    Line(indent + 1, CellText(groups[g].HeaderContent) + ":");
                for (int i = 0; i < groups[g].Count; i++)
                {
                    int group = g, index = i;
                    var cell = groups[g][i];
                    Row(cell, indent + 2, () => list.NotifyRowTapped(group, index, cell));
                }
            }
            Other(list.Footer, indent, quiet);
        }

        void Row(Cell cell, int indent, Action tapRow)
        {
            var view = (cell as ViewCell)?.View;
            if (view?.IsVisible == false)
                return;
            Line(indent, Number(cell.IsEnabled, tapRow) + (view != null ? Summary(view) : CellText(cell)));
            if (view != null)
                Walk(view, indent + 2, true);
        }

        // CollectionView/CarouselView rows: views from the ItemTemplate; a tap selects when the view selects.
        void ItemRows(ItemsView items, int indent, bool quiet)
        {
            var source = items.ItemsSource?.Cast<object>().Where(i => i != null).ToList() ?? new List<object>();
            if (source.Count == 0)
                Other(items.EmptyView, indent, quiet);
            var selectable = items as SelectableItemsView;
            foreach (var item in source)
            {
                var view = ItemView(items, item);
                if (!view.IsVisible)
                    continue;
                if (selectable == null || selectable.SelectionMode == SelectionMode.None)
                    Walk(view, indent + 2, quiet);
                else
                {
                    bool selected = Equals(selectable.SelectedItem, item) || selectable.SelectedItems?.Contains(item) == true;
                    Line(indent + 2, Number(true, () => Select(selectable, item)) + Summary(view) + (selected ? " *" : ""));
                    Walk(view, indent + 4, true);
                }
            }
        }

        static View ItemView(ItemsView items, object item)
        {
            var views = ItemViews.GetOrCreateValue(items);
            if (!views.TryGetValue(item, out var view))
            {
                var template = items.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, items) : items.ItemTemplate;
                view = views[item] = template?.CreateContent() as View ?? new Label { Text = item.ToString() };
                view.BindingContext = item;
                // As the platform's renderer: the item view is the list's logical child (the phone enables it for focus).
                items.AddLogicalChild(view);
                view.IsPlatformEnabled = true;
            }
            return view;
        }

        static void Select(SelectableItemsView items, object item)
        {
            if (items.SelectionMode == SelectionMode.Single)
                items.SelectedItem = item;
            else if (!items.SelectedItems.Remove(item))
                items.SelectedItems.Add(item);
        }

        // A list's header, footer or empty view: a view, or an object shown as text.
        void Other(object content, int indent, bool quiet)
        {
            if (content is View view)
                Walk(view, indent, quiet);
            else if (content != null && !quiet)
                Line(indent, content.ToString());
        }

        static IEnumerable<Element> Children(Element element) =>
            element is Grid grid ? grid.Children.OrderBy(Grid.GetRow).ThenBy(Grid.GetColumn) : element.LogicalChildren;

        static List<TapGestureRecognizer> Taps(View view) => view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();

        // One line for a tappable view or row: its texts, else its images, else its name.
        static string Summary(View view)
        {
            var texts = new List<string>();
            var images = new List<string>();
            Collect(view, texts, images);
            return texts.Count > 0 ? string.Join(" | ", texts)
                : images.Count > 0 ? "image: " + string.Join(" | ", images)
                : $"({view.AutomationId ?? view.ClassId ?? view.GetType().Name})";
        }

        static void Collect(Element element, List<string> texts, List<string> images)
        {
            if (element is VisualElement { IsVisible: false })
                return;
            string text = element is Label label ? LabelText(label) : (element as Button)?.Text ?? (element as Entry)?.Text;
            if (!string.IsNullOrWhiteSpace(text))
                texts.Add(text.Trim());
            if (element is Image { Source: not null } image)
                images.Add(ImageName(image.Source));
            foreach (var child in Children(element))
                Collect(child, texts, images);
        }

        static string LabelText(Label label) => (label.FormattedText?.ToString() ?? label.Text)?.Replace("\n", " ");

        static string CellText(Cell cell) => cell switch
        {
            ImageCell image => $"{ImageName(image.ImageSource)} {image.Text}{(image.Detail != null ? " | " + image.Detail : "")}",
            TextCell t => t.Text + (t.Detail != null ? " | " + t.Detail : ""),
            _ => cell.BindingContext?.ToString(),
        };

        static string ImageName(ImageSource source) => source switch
        {
            null => "",
            FileImageSource file => file.File,
            UriImageSource uri => uri.Uri?.ToString(),
            FontImageSource font => font.Glyph,
            _ => "(" + source.GetType().Name + ")",
        };

        static Dialog PickerDialog(Picker picker)
        {
            var dialog = new Dialog("choose", picker.Title, null, null);
            dialog.Buttons.AddRange(picker.Items.Select((item, index) => (item, (Action)(() => picker.SelectedIndex = index))));
            return dialog;
        }

        static void Pick(Picker picker, string text)
        {
            int index = picker.Items.IndexOf(text);
            picker.SelectedIndex = index >= 0 ? index : int.Parse(text, CultureInfo.InvariantCulture) - 1;
        }

        // As Android's keyboard: the field takes the focus and its renderer enters the text (the field's bindings stay).
        // An entry's Done key then takes the focus away and sends Completed; an editor's Enter starts a new line.
        static void Key(InputView field, string text)
        {
            field.Focus();
            ((IElementController)field).SetValueFromRenderer(InputView.TextProperty, Limit(text, field.MaxLength));
        }

        static string Limit(string text, int maxLength) => maxLength >= 0 && text.Length > maxLength ? text.Substring(0, maxLength) : text;

        static string Hint(string placeholder) => string.IsNullOrEmpty(placeholder) ? "" : $" ({placeholder})";

        // "[n] " for what can be acted on; disabled things get "(off) " and no number.
        string Number(bool enabled, Action tap, Action<string> type = null, Func<ItemSwipeDirection, bool> swipe = null, SkiaSharp.Views.Forms.SKCanvasView canvas = null)
        {
            if (!enabled)
                return "(off) ";
            Targets.Add(new Target(tap, type, swipe, canvas));
            return $"[{Targets.Count}] ";
        }

        void Line(int indent, string line) => text.Append(' ', indent).AppendLine(line);
    }
}
