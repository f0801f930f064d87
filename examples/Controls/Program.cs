// The control library's example: started as Android starts an app, one page of the library's controls on the text
// screen, and a label that shows what the controls hold.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Screen;
using DevExpress.XamarinForms.CollectionView;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Popup;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using SwipeItem = DevExpress.XamarinForms.CollectionView.SwipeItem;

static class Program
{
    static void Main()
    {
        // Launch is given this assembly, which holds the activity marked as main launcher, and Run
        // then reads its input from Console.In.
        TextScreen.Launch(typeof(Program).Assembly, false);
        TextScreen.Run(Console.In);
    }
}

[Activity(MainLauncher = true)]
public class ControlsActivity : FormsAppCompatActivity
{
    protected override void OnCreate(Bundle bundle)
    {
        // Forms.Init runs before LoadApplication's argument is constructed. Every Xamarin.Forms
        // control in ControlsApp is therefore created after Forms has been set up.
        base.OnCreate(bundle);
        Forms.Init(this, bundle);
        LoadApplication(new ControlsApp());
    }
}

// The plain object the data form edits.
public class Booking
{
    /// <summary>
    /// The data form opens on these starting values, a guest of Ann with 2 covers and no terrace.
    /// </summary>
    public string Guest { get; set; } = "Ann";
    public int Covers { get; set; } = 2;
    public bool Terrace { get; set; }
}

// A dish of the menu list.
public class Dish
{
    public string Name { get; set; }
    /// <summary>
    /// string.Join on the menu collection calls ToString, so the status line lists dish names
    /// rather than type names.
    /// </summary>
    public override string ToString() => Name;
}

public class ControlsApp : Xamarin.Forms.Application
{
    readonly Label status = new Label { Text = "-" };
    /// <summary>
    /// Sorted by control name, so the status line keeps a fixed order. A control that changes again
    /// overwrites its own entry instead of adding another.
    /// </summary>
    readonly SortedDictionary<string, string> held = new SortedDictionary<string, string>();

    // The label shows what each control holds after its last change.
    void Show(string control, object value)
    {
        held[control] = Convert.ToString(value);
        // For example, Show("tip", 5) followed by Show("name", "Bo") gives "name=Bo; tip=5".
        status.Text = string.Join("; ", held.Select(p => p.Key + "=" + p.Value));
    }

    public ControlsApp()
    {
        // Both DevExpress modules are initialized before any of their controls is created below.
        DevExpress.XamarinForms.Editors.Initializer.Init();
        DevExpress.XamarinForms.CollectionView.Initializer.Init();
        var page = new StackLayout();

        var text = new TextEdit { LabelText = "Name", PlaceholderText = "your name", ClearIconVisibility = IconVisibility.Always, StartIcon = "search.png" };
        text.TextChanged += (s, e) => Show("name", text.Text);
        text.StartIconClicked += (s, e) => Show("icon", "start");
        text.Completed += (s, e) => Show("done", text.Text);
        page.Children.Add(text);

        var password = new PasswordEdit { LabelText = "PIN" };
        // Only the length is shown, never the PIN. "1234" shows "4 digits", and a null text shows
        // " digits".
        password.TextChanged += (s, e) => Show("pin", password.Text?.Length + " digits");
        page.Children.Add(password);

        var note = new MultilineEdit { LabelText = "Note" };
        note.TextChanged += (s, e) => Show("note", note.Text);
        page.Children.Add(note);

        var tip = new NumericEdit { LabelText = "Tip", Value = 5, MinValue = 0, MaxValue = 20, IsUpDownIconVisible = true };
        // PropertyChanged fires for every property of the editor, so only changes of Value are
        // reported. The editor keeps Value between 0 and 20.
        tip.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(NumericEdit.Value)) Show("tip", tip.Value); };
        page.Children.Add(tip);

        var day = new DateEdit { LabelText = "Day" };
        // Date is nullable. A cleared date passes null, which Convert.ToString turns into an empty
        // value.
        day.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(DateEdit.Date)) Show("day", day.Date?.ToString("yyyy-MM-dd")); };
        page.Children.Add(day);

        var time = new TimeEdit { LabelText = "At" };
        time.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(TimeEdit.Time)) Show("at", time.Time); };
        page.Children.Add(time);

        var drink = new ComboBoxEdit { LabelText = "Drink", ItemsSource = new[] { "Tea", "Latte", "Lemonade" }, IsFilterEnabled = true };
        drink.SelectionChanged += (s, e) => Show("drink", drink.SelectedItem);
        page.Children.Add(drink);

        var dishes = new ObservableCollection<string>();
        var dish = new AutoCompleteEdit { LabelText = "Dish", ItemsSource = dishes };
        // The suggestions are rebuilt on every keystroke as a case-insensitive prefix match.
        // Typing "s" gives Soup, Salad and Steak, and an empty text leaves the list empty.
        dish.TextChanged += (s, e) =>
        {
            dishes.Clear();
            foreach (var d in new[] { "Soup", "Salad", "Steak", "Cake" })
                if (!string.IsNullOrEmpty(dish.Text) && d.StartsWith(dish.Text, StringComparison.OrdinalIgnoreCase))
                    dishes.Add(d);
        };
        dish.SuggestionChosen += (s, e) => Show("dish", dish.SuggestedItem);
        page.Children.Add(dish);

        var chair = new CheckEdit { Label = "High chair" };
        chair.CheckedChanged += (s, e) => Show("chair", chair.IsChecked);
        page.Children.Add(chair);

        var actions = new ChipGroup();
        actions.Chips.Add(new Chip { Text = "Call waiter" });
        actions.ChipTap += (s, e) => Show("action", "waiter called");
        page.Children.Add(actions);

        var diets = new FilterChipGroup { ItemsSource = new[] { "Vegan", "Spicy", "Nuts" } };
        // A null SelectedItems is shown as an empty list instead of throwing.
        diets.SelectionChanged += (s, e) => Show("diet", string.Join("/", diets.SelectedItems?.Cast<object>() ?? new object[0]));
        page.Children.Add(diets);

        var size = new ChoiceChipGroup { ItemsSource = new[] { "S", "M", "L" } };
        size.SelectionChanged += (s, e) => Show("size", size.SelectedItem);
        page.Children.Add(size);

        var tags = new ObservableCollection<string> { "birthday" };
        var tagGroup = new InputChipGroup { ItemsSource = tags };
        // The starting tag "birthday" appears in the status line only after the first added or
        // removed tag.
        tags.CollectionChanged += (s, e) => Show("tags", string.Join("/", tags));
        tagGroup.Completed += (s, e) => tags.Add(tagGroup.EditorText);
        // Remove drops the first equal string, so of two identical tags only one goes per tap.
        tagGroup.ChipRemoveIconClicked += (s, e) => tags.Remove((string)e.Item);
        page.Children.Add(tagGroup);

        var button = new SimpleButton { Text = "Order" };
        button.Clicked += (s, e) => Show("button", "clicked");
        page.Children.Add(button);

        var popup = new DXPopup { Content = new Label { Text = "Table 12 is ready" } };
        popup.Opened += (s, e) => Show("popup", "open");
        popup.Closed += (s, e) => Show("popup", "closed");
        var openPopup = new SimpleButton { Text = "Show popup" };
        // Setting IsOpen opens the popup, and its Opened and Closed events report the change.
        openPopup.Clicked += (s, e) => popup.IsOpen = true;
        page.Children.Add(openPopup);
        page.Children.Add(popup);

        var booking = new Booking();
        var form = new DataFormView { DataObject = booking };
        form.ValidateProperty += (s, e) =>
        {
            // Only Guest is checked. A null or empty name marks the field with an error, and every
            // other property passes.
            if (e.PropertyName == nameof(Booking.Guest) && string.IsNullOrEmpty(e.NewValue as string))
            {
                e.HasError = true;
                e.ErrorText = "A guest's name is needed";
            }
        };
        var save = new SimpleButton { Text = "Save booking" };
        save.Clicked += (s, e) =>
        {
            // Commit writes the editors' values into booking before the status line reads it. With
            // the defaults, a valid form shows "saved Ann x2".
            form.Commit();
            Show("booking", (form.Validate() ? "saved " : "invalid ") + booking.Guest + " x" + booking.Covers + (booking.Terrace ? " terrace" : ""));
        };
        page.Children.Add(form);
        page.Children.Add(save);

        // The menu: dishes grouped by their first letter (a header's tap collapses or expands its group); a dish swiped
        // right shows Star, swiped left is removed at once (a full swipe), and dragged onto another takes its place.
        var menuDishes = new ObservableCollection<Dish>(new[] { "Pizza", "Ravioli", "Pasta", "Tiramisu", "Risotto" }.Select(n => new Dish { Name = n }));
        // FullSwipeMode.End makes a full swipe run the end item at once, here Remove.
        // AllowDragDropItems enables the drag that DragItem below can refuse.
        var menu = new DXCollectionView { ItemsSource = menuDishes, DisplayMember = nameof(Dish.Name), GroupDescription = new GroupDescription { FieldName = nameof(Dish.Name) }, FullSwipeMode = FullSwipeMode.End, AllowDragDropItems = true };
        var star = new SwipeItem { Caption = "Star" };
        star.Tap += (s, e) => Show("star", e.Item);
        var remove = new SwipeItem { Caption = "Remove" };
        // The cast holds because every item in menuDishes is a Dish.
        remove.Tap += (s, e) => menuDishes.Remove((Dish)e.Item);
        menu.StartSwipeItems.Add(star);
        menu.EndSwipeItems.Add(remove);
        menu.Tap += (s, e) => Show("dish", e.Item);
        // Every dish but Tiramisu may be dragged. A drag that starts on Tiramisu is refused.
        menu.DragItem += (s, e) => e.Allow = ((Dish)e.DragItem).Name != "Tiramisu";
        // After Pasta is removed, this shows "Pizza/Ravioli/Tiramisu/Risotto".
        menuDishes.CollectionChanged += (s, e) => Show("menu", string.Join("/", menuDishes));
        page.Children.Add(menu);

        page.Children.Add(status);
        // The stack is taller than a screen, so it is wrapped in a ScrollView to keep every
        // control reachable.
        MainPage = new ContentPage { Title = "Controls", Content = new ScrollView { Content = page } };
    }
}
