// The device's display and touch, as text: after the start and after each command it prints the page on top (a popup
// page, else the top modal page, else the flyout's detail or the navigation's current page), its title and toolbar,
// then each visible element that shows text or takes input, numbered where it can be used, and the dialogs on top.
// A tabbed page lists its tabs below it, each can be tapped. Commands come one a line: tap N, type N TEXT, pick N I,
// toggle N, swipe N left|right|down, drag N M, choose I, back, menu, push JSON (a push notification's payload), wait MS,
// quit.
// After each command the main loop runs until the app is idle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Android.App;
using Android.Content;
using Android.Util;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Application = Xamarin.Forms.Application;

namespace Android.Screen
{
    // A row of a list: the item, what shows it (a View or a Cell) and what tapping it does (null: not tappable).
    public sealed class ListRow
    {
        public ListRow(object item, Element content, Action tap)
        {
            Item = item;
            Content = content;
            Tap = tap;
        }

        public object Item { get; }

        public Element Content { get; }

        public Action Tap { get; }
    }

    public static partial class TextScreen
    {
        // What a numbered element does with each command (null: the command doesn't apply to it).
        sealed class Target
        {
            public VisualElement Element;
            public Action Tap, Toggle;
            public Action<string> Type;
            public Action<int> Pick;
            public Action<SwipeDirection> Swipe;
        }

        sealed class Line
        {
            public int Depth;
            public string Text;
            public Target Target;
        }

        static readonly List<Target> targets = new List<Target>();
        static readonly ConditionalWeakTable<Element, Dictionary<object, View>> itemViews = new ConditionalWeakTable<Element, Dictionary<object, View>>();
        static List<Page> shownPages = new List<Page>();
        static List<Line> lines;
        static VisualElement focused;

        // The device is a tablet (landscape, 1280 x 800 dp) instead of a phone (portrait, 393 x 851 dp).
        public static bool Tablet { get; set; }

        public static TextWriter Out { get; set; } = Console.Out;

        // Hook for the popup package: the popup page on top of everything, or null when none is open.
        public static Func<Page> TopPopup { get; set; }

        // Hooks for list controls other than Forms' ListView and CollectionView: each provider returns the rows of a
        // view it knows (see ItemView), or null for other views. A view no provider knows is shown through its children.
        public static readonly List<Func<View, IEnumerable<ListRow>>> ListProviders = new List<Func<View, IEnumerable<ListRow>>>();

        // What Android does when the app's icon is tapped: starts the activity marked MainLauncher in the app's assembly.
        public static void Launch(Assembly app, bool tablet)
        {
            // A fresh start: no activity, dialog or page from an earlier run in this process stays.
            Activity.KillAll();
            AlertDialog.Showing.Clear();
            shownPages.Clear();
            focused = null;
            Tablet = tablet;
            DisplayMetrics.ResetDevice();
            Activity.AppAssembly = app;
            // The app's files folder (Environment.SpecialFolder.Personal) exists on a device from the install on.
            Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create);
            MainLoop.Attach();
            Type[] types;
            try
            {
                types = app.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            var launcher = types.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && (t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher ?? false))
                ?? throw new InvalidOperationException("No activity of " + app.GetName().Name + " has [Activity(MainLauncher = true)].");
            Activity.Start(new Intent(Android.App.Application.Context, launcher));
            Settle();
        }

        public static bool AppClosed => Activity.Task.Count == 0;

        // Reads commands until quit, the end of input or the app's close, printing the screen after each.
        public static void Run(TextReader input)
        {
            Print(Render());
            string line;
            while (!AppClosed && (line = input.ReadLine()) != null && line.Trim() != "quit")
                Print(Command(line));
        }

        static readonly Stream standardOutput = Console.OpenStandardOutput();

        // A screen goes to standard output in one write, so that a reader never sees part of it and takes a pause in
        // its printing for its end.
        static void Print(string screen)
        {
            if (Out != Console.Out)
            {
                Out.Write(screen);
                return;
            }
            Out.Flush();
            standardOutput.Write(Console.OutputEncoding.GetBytes(screen));
        }

        // Carries out one command, lets the app run until idle, and returns the screen.
        public static string Command(string line)
        {
            var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            string error = parts.Length == 0 ? null : Do(parts);
            Settle();
            return (error == null ? "" : "! " + error + "\n") + Render();
        }

        static string Do(string[] parts)
        {
            int Number(int i) => parts.Length > i && int.TryParse(parts[i], out var n) ? n : -1;
            var dialog = AlertDialog.Showing.LastOrDefault();
            switch (parts[0])
            {
                case "wait":
                    MainLoop.RunFor(Math.Max(0, Number(1)));
                    return null;
                case "back":
                    MainLoop.Post(() =>
                    {
                        if (dialog != null)
                            dialog.Cancel();
                        else if (!CloseTopContainer())
                            Activity.Top?.OnBackPressed();
                    });
                    return null;
                case "menu":
                    var flyout = shownPages.OfType<FlyoutPage>().LastOrDefault();
                    if (flyout == null)
                        return "no menu on this page";
                    MainLoop.Post(() => flyout.IsPresented = true);
                    return null;
                case "push":
                    // A push notification arrives: the payload's JSON (notificationID, title, body, additionalData) goes
                    // to the handler the app registered with OneSignal.
                    Com.OneSignal.Abstractions.OSNotificationPayload payload;
                    try
                    {
                        payload = Newtonsoft.Json.JsonConvert.DeserializeObject<Com.OneSignal.Abstractions.OSNotificationPayload>(string.Join(" ", parts.Skip(1)));
                    }
                    catch (Newtonsoft.Json.JsonException e)
                    {
                        return "push: " + e.Message;
                    }
                    MainLoop.Post(() => Com.OneSignal.OneSignal.Current.ReceiveNotification(new Com.OneSignal.Abstractions.OSNotification { payload = payload }));
                    return null;
                case "choose":
                    int choice = Number(1);
                    if (dialog == null)
                        return "no dialog is open";
                    if (choice < 1 || choice > dialog.Choices.Count())
                        return "no choice " + parts.ElementAtOrDefault(1);
                    MainLoop.Post(() => dialog.Choose(choice - 1));
                    return null;
            }
            if (dialog != null)
                return "a dialog is open: choose or back";
            int number = Number(1);
            if (number < 1 || number > targets.Count)
                return parts[0] + ": no element " + parts.ElementAtOrDefault(1);
            var target = targets[number - 1];
            // As on Android, a disabled element takes no touch for itself or for its children; a
            // disabled swipe view stops only its swipe, as its renderer hands touches to its content.
            for (Element element = target.Element; element != null; element = element.Parent)
                if (element is VisualElement visual && !visual.IsEnabled && (element == target.Element || !(element is SwipeView)))
                    return number + " is disabled";
            Action act = null;
            switch (parts[0])
            {
                case "tap":
                    act = target.Tap ?? target.Toggle;
                    break;
                case "toggle":
                    act = target.Toggle;
                    break;
                case "type":
                    if (target.Type != null)
                        act = () =>
                        {
                            SetFocus(target.Element);
                            target.Type(parts.Length > 2 ? parts[2] : "");
                        };
                    break;
                case "pick":
                    int index = parts.Length > 2 && int.TryParse(parts[2], out var i) ? i : -1;
                    if (target.Pick != null)
                        act = () => target.Pick(index - 1);
                    break;
                case "drag":
                    // As Android's drag and drop: N's drag recognizers start, M's drop recognizers take what they give.
                    var onto = Number(2) >= 1 && Number(2) <= targets.Count ? targets[Number(2) - 1].Element as View : null;
                    var drags = (target.Element as View)?.GestureRecognizers.OfType<DragGestureRecognizer>().Where(d => d.CanDrag).ToList();
                    var drops = onto?.GestureRecognizers.OfType<DropGestureRecognizer>().Where(d => d.AllowDrop).ToList();
                    if (drags?.Count > 0 && drops?.Count > 0)
                        act = () => drags.ForEach(drag =>
                        {
                            var start = drag.SendDragStarting(target.Element);
                            var over = new DragEventArgs(start.Data);
                            if (!start.Cancel)
                                drops.ForEach(drop => drop.SendDragOver(over));
                            if (!start.Cancel && over.AcceptedOperation != DataPackageOperation.None)
                                drops.ForEach(drop => _ = drop.SendDrop(new DropEventArgs(start.Data.View)));
                            drag.SendDropCompleted(new DropCompletedEventArgs());
                        });
                    break;
                case "swipe":
                    var direction = parts.ElementAtOrDefault(2) switch { "left" => SwipeDirection.Left, "right" => SwipeDirection.Right, "down" => SwipeDirection.Down, _ => (SwipeDirection?)null };
                    if (target.Swipe != null && direction != null)
                        act = () => target.Swipe(direction.Value);
                    break;
                default:
                    return "unknown command " + parts[0];
            }
            if (act == null)
                return "can't " + string.Join(" ", parts) + " there";
            MainLoop.Post(act);
            return null;
        }

        // Runs the app until idle; pages that came on screen get Appearing, pages that left get Disappearing, and the
        // pages on screen are laid out over it, as the Android platform does, and what that starts runs too.
        static void Settle()
        {
            for (int round = 0; round < 10; round++)
            {
                MainLoop.RunUntilIdle();
                var now = ShownPages();
                var gone = shownPages.Except(now).Reverse().ToList();
                var come = now.Except(shownPages).ToList();
                shownPages = now;
                bool laidOut = false;
                MainLoop.Execute(() =>
                {
                    foreach (var page in now)
                        Enable(page);
                    foreach (IPageController page in gone)
                        page.SendDisappearing();
                    foreach (IPageController page in come)
                        page.SendAppearing();
                    laidOut = LayOut();
                });
                if (gone.Count + come.Count == 0 && !laidOut)
                    return;
            }
        }

        // Each page on screen fills it below the status bar and the navigation bar; true when a page got new bounds.
        static bool LayOut()
        {
            var metrics = DisplayMetrics.Device;
            double width = metrics.WidthPixels / metrics.Density, height = metrics.HeightPixels / metrics.Density - 24;
            bool changed = false;
            foreach (var page in ScreenPages())
            {
                var bounds = new Rectangle(0, 0, width, height - (page.Parent is NavigationPage && NavigationPage.GetHasNavigationBar(page) ? 56 : 0));
                if (page.Bounds != bounds)
                {
                    page.Layout(bounds);
                    changed = true;
                }
            }
            return changed;
        }

        // The pages on screen and all in them get a platform, as renderers give them: their alerts show, their views
        // measure, and Focus() moves the focus.
        static void Enable(Element element)
        {
            if (element is VisualElement visual && !visual.IsPlatformEnabled)
            {
                visual.IsPlatformEnabled = true;
                visual.FocusChangeRequested += (sender, e) =>
                {
                    if (e.Focus)
                        SetFocus(visual);
                    else if (focused == visual)
                        SetFocus(null);
                    e.Result = true;
                };
                // As the platform does, an element whose type has a registered renderer gets it (SetElement included).
                if (Registrar.Registered.GetHandlerTypeForObject(visual) != null)
                    Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(visual, Activity.Top);
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                Enable(child);
        }

        // Moves the focus as the platform does: the element that had it gets Unfocused, the new one Focused.
        static void SetFocus(VisualElement element)
        {
            if (focused == element)
                return;
            var before = focused;
            focused = element;
            ((IElementController)before)?.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
            ((IElementController)element)?.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
        }

        static List<Page> ShownPages()
        {
            var pages = new List<Page>();
            void Add(Page page)
            {
                if (page == null)
                    return;
                pages.Add(page);
                if (page is FlyoutPage flyout)
                {
                    if (flyout.IsPresented)
                        Add(flyout.Flyout);
                    Add(flyout.Detail);
                }
                else if (page is IPageContainer<Page> container)
                    Add(container.CurrentPage);
            }
            var mainPage = Application.Current?.MainPage;
            if (AppClosed || mainPage == null)
                return pages;
            // A modal page covers the pages below it.
            Add(mainPage.Navigation.ModalStack.LastOrDefault() ?? mainPage);
            var popup = TopPopup?.Invoke();
            if (popup != null)
                pages.Add(popup);
            return pages;
        }

        // The pages the user sees and touches: a popup, else the top modal page or the main page, down to the flyout's
        // detail or the navigation's current page (a tablet shows the flyout beside the detail).
        static List<Page> ScreenPages()
        {
            var pages = new List<Page>();
            var popup = TopPopup?.Invoke();
            var mainPage = Application.Current?.MainPage;
            void Add(Page page)
            {
                if (page is FlyoutPage flyout)
                {
                    if (((IFlyoutPageController)flyout).ShouldShowSplitMode)
                    {
                        Add(flyout.Flyout);
                        Add(flyout.Detail);
                    }
                    else
                        Add(flyout.IsPresented ? flyout.Flyout : flyout.Detail);
                }
                else if (page is IPageContainer<Page> container && container.CurrentPage != null)
                    Add(container.CurrentPage);
                else if (page != null)
                    pages.Add(page);
            }
            Add(popup ?? mainPage?.Navigation.ModalStack.LastOrDefault() ?? mainPage);
            return pages;
        }

        public static string Render()
        {
            targets.Clear();
            lines = new List<Line>();
            if (AppClosed)
                return "(the app is closed)\n";
            var pages = ScreenPages();
            if (pages.Count == 0)
                Add(0, "(" + Activity.Top?.GetType().Name + ")", null);
            foreach (var page in pages)
            {
                Add(0, "== " + page.Title + " [" + page.GetType().Name + "]", null);
                if (page == pages.Last())
                    for (Element e = page; e != null; e = e.Parent)
                        if (e is Page p)
                            foreach (var item in p.ToolbarItems)
                                Add(1, "toolbar: " + item.Text, new Target { Tap = ((IMenuItemController)item).Activate });
                foreach (var child in ((IElementController)page).LogicalChildren)
                    Walk(child, 1, lines);
                // A tabbed page's tab bar, below the page: each tab by its title, the current one marked; tapping one selects it.
                if (page.Parent is TabbedPage tabbed)
                    foreach (var tab in tabbed.Children)
                        Add(1, "tab: " + tab.Title + (tab == tabbed.CurrentPage ? " *" : ""), new Target { Tap = () => tabbed.CurrentPage = tab });
            }
            foreach (var dialog in AlertDialog.Showing)
            {
                Add(0, "-- dialog: " + dialog.Title, null);
                if (!string.IsNullOrEmpty(dialog.Message))
                    Add(1, dialog.Message.Replace("\r\n", "\n").Replace("\n", "\n  "), null);
                int n = 0;
                foreach (var choice in dialog.Choices)
                    Add(1, "(" + ++n + ") " + choice, null);
            }
            var text = new StringBuilder();
            foreach (var line in lines)
            {
                text.Append(' ', line.Depth * 2);
                if (line.Target != null)
                {
                    targets.Add(line.Target);
                    text.Append('[').Append(targets.Count).Append("] ");
                    if (line.Target.Element != null && !line.Target.Element.IsEnabled)
                        text.Append("(disabled) ");
                }
                text.Append(line.Text).Append('\n');
            }
            return text.ToString();
        }

        static void Add(int depth, string text, Target target) => lines.Add(new Line { Depth = depth, Text = text, Target = target });

        static void Walk(Element element, int depth, List<Line> into)
        {
            void Put(string text, Target target = null) => into.Add(new Line { Depth = depth, Text = text, Target = target });
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            var view = element as View;
            var rows = view == null ? null : Rows(view);
            if (rows != null)
            {
                var list = rows.ToList();
                // A list that refreshes when pulled down shows while it is refreshing; "swipe N down" on a row pulls it.
                var pull = view is ListView lv && lv.IsPullToRefreshEnabled ? lv : null;
                Put("list" + (pull?.IsRefreshing ?? false ? " (refreshing)" : "") + (list.Count == 0 ? " (empty)" + (view is ItemsView iv && iv.EmptyView is string empty ? ": " + empty : "") : ":"));
                foreach (var row in list)
                {
                    // The row's texts on its line; what can be used inside it below.
                    var inner = new List<Line>();
                    Walk(row.Content, depth + 2, inner);
                    var texts = string.Join(" | ", inner.Where(l => l.Target == null && !string.IsNullOrWhiteSpace(l.Text)).Select(l => l.Text.Trim()));
                    into.Add(new Line { Depth = depth + 1, Text = "- " + texts, Target = row.Tap == null ? null : new Target { Element = view, Tap = row.Tap, Swipe = pull == null ? null : d => { if (d == SwipeDirection.Down) pull.BeginRefresh(); } } });
                    into.AddRange(inner.Where(l => l.Target != null));
                }
                if (view is ItemsView items && list.Count == 0 && items.EmptyView is View emptyView)
                    Walk(emptyView, depth + 1, into);
                return;
            }
            // An element drawn by a renderer shows through its native view (NativeViews.cs).
            if (view != null && NativeLines(view, depth, into))
                return;
            var target = view == null ? null : Gestures(view);
            switch (element)
            {
                case Label label:
                    var text = label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
                    if (!string.IsNullOrEmpty(text) || target != null)
                        Put(text, target);
                    return;
                case Button button:
                    Put("[ " + button.Text + " ]", new Target { Element = button, Tap = button.SendClicked });
                    return;
                case ImageButton imageButton:
                    Put("[ image " + Describe(imageButton.Source) + " ]", new Target { Element = imageButton, Tap = imageButton.SendClicked });
                    return;
                case Entry entry:
                    Put("entry: \"" + (entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text) + "\"" + Hint(entry.Placeholder), new Target
                    {
                        Element = entry,
                        Tap = () => SetFocus(entry),
                        Type = t => { entry.Text = t; entry.SendCompleted(); },
                    });
                    return;
                case Editor editor:
                    Put("editor: \"" + editor.Text + "\"" + Hint(editor.Placeholder), new Target { Element = editor, Tap = () => SetFocus(editor), Type = t => { editor.Text = t; editor.SendCompleted(); } });
                    return;
                case SearchBar searchBar:
                    Put("search: \"" + searchBar.Text + "\"" + Hint(searchBar.Placeholder), new Target
                    {
                        Element = searchBar,
                        Tap = () => SetFocus(searchBar),
                        Type = t => { searchBar.Text = t; ((ISearchBarController)searchBar).OnSearchButtonPressed(); },
                    });
                    return;
                case Switch toggle:
                    Put("switch: " + (toggle.IsToggled ? "on" : "off"), new Target { Element = toggle, Toggle = () => toggle.IsToggled = !toggle.IsToggled });
                    return;
                case CheckBox checkBox:
                    Put("checkbox: " + (checkBox.IsChecked ? "[x]" : "[ ]"), new Target { Element = checkBox, Toggle = () => checkBox.IsChecked = !checkBox.IsChecked });
                    return;
                case Picker picker:
                    var choices = string.Join(", ", picker.Items.Select((item, i) => (i + 1) + " " + item));
                    Put("picker " + picker.Title + ": " + (picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "-") + " (" + choices + ")",
                        new Target { Element = picker, Pick = i => picker.SelectedIndex = i });
                    return;
                case Image image:
                    // An image shows when it can be tapped, or when the app sets whether it is visible (a bell, a check mark).
                    if (target != null || image.IsSet(VisualElement.IsVisibleProperty))
                        Put("image " + Describe(image.Source), target);
                    return;
                case TextCell cell:
                    Put(cell.Text + (string.IsNullOrEmpty(cell.Detail) ? "" : " | " + cell.Detail));
                    break;
                case SwipeView swipeView:
                    string Texts(SwipeItems items) => string.Join(", ", items.OfType<SwipeItem>().Select(i => i.Text));
                    target ??= new Target { Element = swipeView };
                    target.Swipe = direction =>
                    {
                        // Swiping right brings in the left items, swiping left the right ones; Execute runs the first.
                        var items = direction == SwipeDirection.Right ? swipeView.LeftItems : swipeView.RightItems;
                        if (items.Mode == SwipeMode.Execute)
                            (items.OfType<SwipeItem>().FirstOrDefault())?.OnInvoked();
                        else
                            swipeView.Open(direction == SwipeDirection.Right ? OpenSwipeItem.LeftItems : OpenSwipeItem.RightItems);
                    };
                    Put("swipe: right for " + Texts(swipeView.LeftItems) + "; left for " + Texts(swipeView.RightItems), target);
                    target = null;
                    depth++;
                    break;
            }
            if (element is Cell withActions)
                foreach (var action in withActions.ContextActions)
                    Put("menu: " + action.Text, new Target { Tap = ((IMenuItemController)action).Activate });
            if (target != null)
            {
                Put("(tap)", target);
                depth++;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                Walk(child, depth, into);
        }

        // A view with tap or swipe gesture recognizers can be tapped or swiped.
        static Target Gestures(View view)
        {
            var taps = view.GestureRecognizers.OfType<TapGestureRecognizer>().Where(t => t.NumberOfTapsRequired == 1).ToList();
            var swipes = view.GestureRecognizers.OfType<SwipeGestureRecognizer>().ToList();
            if (taps.Count == 0 && swipes.Count == 0)
                return null;
            return new Target
            {
                Element = view,
                Tap = taps.Count == 0 ? null : () => taps.ForEach(t => t.SendTapped(view)),
                Swipe = swipes.Count == 0 ? null : d => swipes.Where(s => s.Direction.HasFlag(d)).ToList().ForEach(s => s.SendSwiped(view, d)),
            };
        }

        static IEnumerable<ListRow> Rows(View view)
        {
            foreach (var provider in ListProviders)
            {
                var rows = provider(view);
                if (rows != null)
                    return rows;
            }
            if (view is ListView listView)
                return ListViewRows(listView);
            if (view is TableView tableView)
                return TableViewRows(tableView);
            if (view is ItemsView itemsView)
                return ItemsViewRows(itemsView);
            return null;
        }

        // ListView rows are its own cells; tapping one is a row tap (selection and ItemTapped).
        static IEnumerable<ListRow> ListViewRows(ListView listView)
        {
            var items = ((ITemplatedItemsView<Cell>)listView).TemplatedItems;
            if (listView.Header is View header)
                yield return new ListRow(null, header, null);
            if (!listView.IsGroupingEnabled)
                for (int i = 0; i < items.Count; i++)
                {
                    var cell = items[i];
                    int index = i;
                    yield return new ListRow(cell.BindingContext, cell, () => listView.NotifyRowTapped(index, cell));
                }
            else
                for (int g = 0; g < items.Count; g++)
                {
                    var group = items.GetGroup(g);
                    yield return new ListRow(group.HeaderContent?.BindingContext, group.HeaderContent, null);
                    for (int i = 0; i < group.Count; i++)
                    {
                        var cell = group[i];
                        int groupIndex = g, index = i;
                        yield return new ListRow(cell.BindingContext, cell, () => listView.NotifyRowTapped(groupIndex, index, cell));
                    }
                }
            if (listView.Footer is View footer)
                yield return new ListRow(null, footer, null);
        }

        // TableView rows are the cells of its sections; tapping one taps the cell.
        static IEnumerable<ListRow> TableViewRows(TableView tableView)
        {
            var model = ((ITableViewController)tableView).Model;
            for (int s = 0; s < tableView.Root.Count; s++)
                for (int r = 0; r < tableView.Root[s].Count; r++)
                {
                    int section = s, row = r;
                    yield return new ListRow(null, tableView.Root[s][r], () => model.RowSelected(section, row));
                }
        }

        // CollectionView rows are made from ItemsSource and ItemTemplate; tapping one selects it.
        static IEnumerable<ListRow> ItemsViewRows(ItemsView itemsView)
        {
            if (itemsView.ItemsSource == null)
                yield break;
            foreach (var item in itemsView.ItemsSource)
            {
                Action tap = null;
                if (itemsView is SelectableItemsView selectable && selectable.SelectionMode == SelectionMode.Single)
                    tap = () => selectable.SelectedItem = item;
                else if (itemsView is SelectableItemsView multiple && multiple.SelectionMode == SelectionMode.Multiple)
                    tap = () => { if (!multiple.SelectedItems.Remove(item)) multiple.SelectedItems.Add(item); };
                yield return new ListRow(item, ItemView(itemsView, item, itemsView.ItemTemplate), tap);
            }
        }

        // The view the template makes for an item of a list, made once per list and item, bound to the item.
        public static View ItemView(Element list, object item, DataTemplate template)
        {
            var views = itemViews.GetOrCreateValue(list);
            if (item != null && views.TryGetValue(item, out var view))
                return view;
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, list);
            var content = template?.CreateContent();
            view = content as View ?? (content as ViewCell)?.View ?? new Label { Text = item?.ToString() };
            view.Parent = list;
            view.BindingContext = item;
            if (item != null)
                views[item] = view;
            return view;
        }

        static string Hint(string placeholder) => string.IsNullOrEmpty(placeholder) ? "" : " (" + placeholder + ")";

        static string Describe(ImageSource source) => source switch
        {
            FileImageSource file => file.File,
            UriImageSource uri => uri.Uri?.ToString(),
            FontImageSource font => font.Glyph,
            null => "",
            _ => source.GetType().Name,
        };
    }
}
