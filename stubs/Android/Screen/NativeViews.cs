// Stand-in for the vendor's native Java views (the editors, chips, button and popup container that the bindings bind), as the
// text screen shows and touches them. A view keeps what the binding set on it (Java/Interop.cs); a touch does here
// what the Java view does for it (keeps the typed text, the picked date, opens or closes) and calls the listener the
// binding registered, found by its Java method's name, so that the renderer's own code carries the change to Forms.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
using NativeView = Android.Views.View;

namespace Android.Screen
{
    public static partial class TextScreen
    {
        static readonly List<Java.Lang.Object> openContainers = new List<Java.Lang.Object>();
        static readonly HashSet<Java.Lang.Object> openDropDowns = new HashSet<Java.Lang.Object>();

        static TextScreen()
        {
            // A popup container opens or closes when the renderer sets its open flag.
            Java.Interop.JniPeerMembers.Called += (self, member) =>
            {
                if (member.StartsWith("setDropdownOpen.") && self is Java.Lang.Object container)
                    MainLoop.Post(() => SyncContainer(container));
                // An editor's drop-down opens or closes when the renderer asks.
                if ((member.StartsWith("showDropDown.") || member.StartsWith("dismissDropDown.")) && self is Java.Lang.Object editor)
                    MainLoop.Post(() => DropDown(editor, member.StartsWith("show")));
            };
        }

        // Shows the native view of an element drawn by a renderer, each part numbered where a touch reaches it; false
        // when the native view shows nothing of its own (the element's Forms children show then).
        static bool NativeLines(View element, int depth, List<Line> into)
        {
            // The renderer's native control (the most derived Control: a popup renderer's is its container).
            var renderer = Xamarin.Forms.Platform.Android.Platform.GetRenderer(element);
            Java.Lang.Object native = null;
            for (var type = renderer?.GetType(); type != null && native == null; type = type.BaseType)
                native = type.GetProperty("Control", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)?.GetValue(renderer) as Java.Lang.Object;
            if (native == null)
                return false;
            int count = into.Count;
            Native(native, element, depth, into);
            return into.Count > count || native.JavaValues.ContainsKey("DropdownOpen");
        }

        static void Native(Java.Lang.Object native, View element, int depth, List<Line> into)
        {
            void Put(string text, Target target = null) => into.Add(new Line { Depth = depth, Text = text, Target = target });
            string name = native.GetType().Name;
            var label = Value(native, "LabelText")?.ToString();
            var textListener = Value(native, "OnTextChangedListener");
            var suggestions = Value(native, "OnSuggestionListener");
            var items = Value(native, "OnItemsChangedListener");
            if (textListener != null || suggestions != null || items != null)
            {
                // A text editor: typing keeps the text and tells the listener, then presses the keyboard's action key. An
                // auto-complete editor opens its drop-down while it has suggestions; a combo box filters its drop-down.
                var owner = Value(native, "CollectionViewOwner");
                void SetText(string t)
                {
                    lock (native.JavaValues) native.JavaValues["Text"] = t;
                    if (textListener != null)
                        Fire(textListener, "onTextChanged", native, new Java.Lang.String(t));
                    if (suggestions != null)
                    {
                        Fire(suggestions, "onTextChanged", 0);
                        DropDown(native, !(Fire(owner, "isDataSourceEmpty") as bool? ?? true));
                    }
                    if (items != null)
                    {
                        DropDown(native, true);
                        Fire(items, "onFilterTextChanged", new Java.Lang.String(t));
                    }
                }
                var text = (items != null ? Fire(owner, "getSelectedItemText") : Value(native, "Text"))?.ToString() ?? "";
                if (!string.IsNullOrEmpty(label))
                    Put(label);
                Put("native " + name + ": \"" + (name == "PasswordEdit" ? new string('*', text.Length) : text) + "\"" + Hint(Value(native, "Placeholder")?.ToString()), new Target
                {
                    Element = element,
                    Tap = items != null ? () => DropDown(native, !openDropDowns.Contains(native)) : () => SetFocus(element),
                    Type = items != null && !(Value(native, "FilterEnabled") as bool? ?? false) ? null : t =>
                    {
                        SetText(t);
                        if (suggestions != null)
                            Fire(suggestions, "onQuerySubmitted", new Java.Lang.String(t));
                        if (items == null && Value(native, "OnEditActionListener") is object action)
                            Fire(action, "onEditorAction", Value(native, "ImeActionOptions") ?? (int)Android.Views.InputMethods.ImeAction.Done);
                    },
                });
                // The clear icon shows always, or (auto) while there is text; a click the listener doesn't handle clears.
                var clear = Value(native, "ClearIconVisibility") as int? ?? 2;
                if (Value(native, "ClearIconClickedListener") is object clearListener && (clear == 1 || clear == 2 && text.Length > 0) && !(Value(native, "ReadOnly") as bool? ?? false))
                    Put("[ × ]", new Target { Element = element, Tap = () => { if (!(Fire(clearListener, "onHandledClick", native) as bool? ?? false)) SetText(""); } });
                // The start and end icons, while a listener takes their clicks.
                foreach (var icon in new[] { "Start", "End" })
                    if (Value(native, icon + "IconClickedListener") is NativeView.IOnClickListener iconListener)
                        Put("[ " + icon.ToLowerInvariant() + " icon ]", new Target { Element = element, Tap = () => iconListener.OnClick(native as NativeView) });
                // A numeric editor's up and down icons.
                if (Value(native, "OnIconClickListener") is object icons)
                {
                    if (Value(native, "UpIconVisible") as bool? ?? false)
                        Put("[ + ]", new Target { Element = element, Tap = () => Fire(icons, "onUpIconClick") });
                    if (Value(native, "DownIconVisible") as bool? ?? false)
                        Put("[ - ]", new Target { Element = element, Tap = () => Fire(icons, "onDownIconClick") });
                }
                ErrorLine(native, Put);
                // The open drop-down shows the list the owner gives (a Forms list drawn by its renderer).
                if (openDropDowns.Contains(native) && Fire(owner, "getCollectionView") is object list
                    && list.GetType().GetProperty("Renderer")?.GetValue(list) is Xamarin.Forms.Platform.Android.IVisualElementRenderer listRenderer)
                    Walk(listRenderer.Element, depth + 1, into);
                return;
            }
            if (Value(native, "DateChangedListener") is object dateListener)
            {
                // A date editor: the picked date goes to the listener, the formatter gives the text shown.
                if (!string.IsNullOrEmpty(label))
                    Put(label);
                Put("native " + name + ": \"" + Value(native, "DisplayText") + "\" (type a date)", new Target
                {
                    Element = element,
                    Type = t =>
                    {
                        var d = DateTime.Parse(t, System.Globalization.CultureInfo.InvariantCulture);
                        Fire(dateListener, "onDateChanged", native, d.Year, d.Month - 1, d.Day);
                        lock (native.JavaValues) native.JavaValues["DisplayText"] = Fire(Value(native, "Formatter"), "format", d.Year, d.Month - 1, d.Day)?.ToString();
                    },
                });
                ErrorLine(native, Put);
                return;
            }
            if (Value(native, "TimeChangedListener") is object timeListener)
            {
                if (!string.IsNullOrEmpty(label))
                    Put(label);
                Put("native " + name + ": \"" + Value(native, "DisplayText") + "\" (type a time)", new Target
                {
                    Element = element,
                    Type = t =>
                    {
                        var time = TimeSpan.Parse(t, System.Globalization.CultureInfo.InvariantCulture);
                        Fire(timeListener, "onTimeChanged", native, time.Hours, time.Minutes);
                        lock (native.JavaValues) native.JavaValues["DisplayText"] = Fire(Value(native, "Formatter"), "format", time.Hours, time.Minutes, true)?.ToString();
                    },
                });
                ErrorLine(native, Put);
                return;
            }
            if (name == "CheckEdit" && Value(native, "Listener") is object checkListener)
            {
                // The check box shows what the element holds (the binding sets it with two arguments, which are not kept).
                var isChecked = element.GetType().GetProperty("IsChecked")?.GetValue(element) as bool?;
                Put("native CheckEdit: " + (isChecked == true ? "[x] " : isChecked == null ? "[-] " : "[ ] ") + Value(native, "Label"), new Target
                {
                    Element = element,
                    Toggle = () => Fire(checkListener, "onValueChanged", native, isChecked == true ? -1 : 1),
                });
                return;
            }
            if (Value(native, "ChipAction") is object chipAction)
            {
                Put("native Chip: " + (Value(native, "Checked") as bool? ?? false ? "[x] " : "") + Value(native, "Text"), new Target { Element = element, Tap = () => Fire(chipAction, "onSingleTapConfirmed") });
                if (Value(native, "CloseIconVisible") as bool? ?? false)
                    Put("[ × ]", new Target { Element = element, Tap = () => Fire(chipAction, "onCloseIconTap") });
                return;
            }
            if ((native as NativeView)?.ClickListener is NativeView.IOnClickListener click)
            {
                Put("native " + name + ": [ " + Value(native, "Text") + " ]", new Target { Element = element, Tap = () => click.OnClick((NativeView)native) });
                return;
            }
            if (native.JavaValues.ContainsKey("DropdownOpen"))
            {
                // A popup container shows its content while it is open; a tap outside it closes it.
                if (!openContainers.Contains(native))
                    return;
                Put("native popup:");
                foreach (var child in ((IElementController)element).LogicalChildren)
                    Walk(child, depth + 1, into);
                Put("(outside the popup)", new Target { Tap = () => CloseContainer(native) });
                return;
            }
            // A group (chips, an input chip group's editor): its children's native views.
            if (native is Android.Views.ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    if (group.GetChildAt(i) is Android.Views.ViewGroup holder && holder.ChildCount > 0 && holder.GetChildAt(0) is NativeView child)
                        Native(child, element, depth, into);
        }

        // Opens or closes an editor's drop-down (an opening one takes its list from the owner) and tells the listener.
        static void DropDown(Java.Lang.Object editor, bool open)
        {
            if (open == openDropDowns.Contains(editor))
                return;
            if (open)
            {
                Fire(Value(editor, "CollectionViewOwner"), "getCollectionView");
                openDropDowns.Add(editor);
            }
            else
                openDropDowns.Remove(editor);
            if (Value(editor, "DropDownStateChangedListener") is object listener)
                Fire(listener, "onDropDownStateChanged", editor, open);
        }

        // The text under an editor: its error text while it has an error.
        static void ErrorLine(Java.Lang.Object native, Action<string, Target> put)
        {
            if (Value(native, "HasError") as bool? ?? false)
                put("! " + Value(native, "ErrorText"), null);
        }

        static object Value(Java.Lang.Object native, string key)
        {
            lock (native.JavaValues) return native.JavaValues.TryGetValue(key, out var value) ? value : null;
        }

        // Back closes the popup opened last, as the dropdown window takes back first; false when none is open.
        static bool CloseTopContainer()
        {
            var top = openContainers.LastOrDefault();
            if (top != null)
                CloseContainer(top);
            return top != null;
        }

        static void CloseContainer(Java.Lang.Object container)
        {
            lock (container.JavaValues) container.JavaValues["DropdownOpen"] = false;
            SyncContainer(container);
        }

        // Opens or closes the container as its open flag says: its listener may stop either (then the flag goes back and
        // the listener is told to read it again); when done, the listener hears that it opened or closed.
        static void SyncContainer(Java.Lang.Object container)
        {
            bool open = Value(container, "DropdownOpen") as bool? ?? false;
            var listener = Value(container, "Listener");
            if (open == openContainers.Contains(container) || listener == null)
                return;
            if (!(Fire(listener, open ? "dropdownWillOpen" : "dropdownWillClose") as bool? ?? true))
            {
                lock (container.JavaValues) container.JavaValues["DropdownOpen"] = !open;
                Fire(Value(container, "CoerceListener"), "coerceIsDropdownOpen");
                return;
            }
            if (open)
                openContainers.Add(container);
            else
                openContainers.Remove(container);
            Fire(listener, open ? "dropdownOpened" : "dropdownClosed");
        }

        // Calls the method a Java listener implements under its Java name; ints become the generated enums.
        static object Fire(object listener, string javaMethod, params object[] args)
        {
            if (listener == null)
                return null;
            foreach (var m in listener.GetType().GetInterfaces().SelectMany(i => i.GetMethods())
                .Concat(listener.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)))
            {
                var register = m.GetCustomAttribute<Android.Runtime.RegisterAttribute>() ?? m.GetBaseDefinition().GetCustomAttribute<Android.Runtime.RegisterAttribute>();
                if (register?.Name != javaMethod || m.GetParameters().Length != args.Length)
                    continue;
                var call = m.GetParameters().Select((p, i) => p.ParameterType.IsEnum ? Enum.ToObject(p.ParameterType, args[i]) : args[i]).ToArray();
                return m.Invoke(listener, call);
            }
            throw new MissingMethodException(listener.GetType().Name + "." + javaMethod);
        }
    }
}
