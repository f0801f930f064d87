/*
 * Drives the controls example one control at a time, each test in its own fresh session from
 * AppSession.Example(). Every step returns the screen as text, and the test checks two things in
 * it: the native view's line ("native X: ...") and the summary label's key=value entries. Icons
 * have no text of their own, so After finds them from a neighbouring line's number. Tests share no
 * state, so their order doesn't matter.
 */
using myCheckMobile.Tests.Support;
using Xunit;

namespace myCheckMobile.Tests
{
    // The control library's jobs, used on the device's screen through the example (examples/Controls) as it is started:
    // each control shows through its native view (the renderer over the native editor's binding), and the label at the page's end
    // shows what the controls hold.
    public class ControlsExampleTests
    {
        // The number of the line after the one holding the text (an editor's clear icon, a chip's close icon).
        static int After(AppSession app, string text, int lines = 1) => app.Number(text) + lines;

        /// <summary>
        /// Typing "Bob" fills the native editor and the done= entry. The clear icon sits on the
        /// line after the placeholder, and tapping it empties the editor so the label no longer
        /// shows name=Bob.
        /// </summary>
        [Fact]
        public void TextEditTakesTypedTextCompletesAndAnswersItsClearAndStartIcons()
        {
            using var app = AppSession.Example();
            var screen = app.Type("(your name)", "Bob");
            Assert.Contains("native TextEdit: \"Bob\" (your name)", screen);
            Assert.Contains("done=Bob", screen);

            screen = app.Send($"tap {After(app, "(your name)")}");
            Assert.Contains("native TextEdit: \"\" (your name)", screen);
            Assert.DoesNotContain("name=Bob", screen);
            Assert.Contains("icon=start", app.Tap("[ start icon ]"));
        }

        [Fact]
        public void PasswordEditMasksWhatIsTyped()
        {
            using var app = AppSession.Example();
            var screen = app.Type("PasswordEdit", "1234");
            Assert.Contains("native PasswordEdit: \"****\"", screen);
            Assert.Contains("pin=4 digits", screen);
        }

        [Fact]
        public void MultilineEditTakesText()
        {
            using var app = AppSession.Example();
            Assert.Contains("note=two lines", app.Type("MultilineEdit", "two lines"));
        }

        /// <summary>
        /// Typing 25 shows 20, so typed values are held at the maximum. From 20, two taps on "-"
        /// give 18 and one on "+" gives 19, so each icon steps by 1.
        /// </summary>
        [Fact]
        public void NumericEditKeepsTypedValueWithinMaximumAndStepsByItsIcons()
        {
            using var app = AppSession.Example();
            var screen = app.Type("NumericEdit", "25");
            Assert.Contains("native NumericEdit: \"20\"", screen);
            Assert.Contains("tip=20", screen);

            app.Tap("[ - ]");
            screen = app.Tap("[ - ]");
            Assert.Contains("tip=18", screen);
            Assert.Contains("tip=19", app.Tap("[ + ]"));
        }

        /// <summary>
        /// The date is typed as year-month-day and kept that way in day=, while the native view
        /// shows it as month/day/year.
        /// </summary>
        [Fact]
        public void DateEditTakesThePickedDate()
        {
            using var app = AppSession.Example();
            var screen = app.Type("DateEdit", "2025-03-14");
            Assert.Contains("day=2025-03-14", screen);
            Assert.Contains("native DateEdit: \"03/14/2025\"", screen);
        }

        /// <summary>
        /// The typed hour and minute are kept with zero seconds (19:30:00), while the native view
        /// shows only 19:30.
        /// </summary>
        [Fact]
        public void TimeEditTakesThePickedTime()
        {
            using var app = AppSession.Example();
            var screen = app.Type("TimeEdit", "19:30");
            Assert.Contains("at=19:30:00", screen);
            Assert.Contains("native TimeEdit: \"19:30\"", screen);
        }

        [Fact]
        public void ComboBoxPicksAnItemFromItsDropDown()
        {
            using var app = AppSession.Example();
            // The first tap opens the drop-down; At then finds the number of the line showing
            // "Latte".
            app.Tap("ComboBoxEdit");
            var screen = app.Send($"tap {app.At("Latte")}");
            Assert.Contains("drink=Latte", screen);
            Assert.Contains("native ComboBoxEdit: \"Latte\"", screen);
            // Lemonade is another item in the drop-down; it is gone because the drop-down closes
            // once an item is picked.
            Assert.DoesNotContain("Lemonade", screen);
        }

        [Fact]
        public void ComboBoxFiltersItsDropDownByTypedText()
        {
            using var app = AppSession.Example();
            // Typing "Lem" narrows the drop-down, so Lemonade stays and Latte drops out; tapping
            // the remaining item still sets drink=.
            var screen = app.Type("ComboBoxEdit", "Lem");
            Assert.Contains("Lemonade", screen);
            Assert.DoesNotContain("Latte", screen);

            Assert.Contains("drink=Lemonade", app.Send($"tap {app.At("Lemonade")}"));
        }

        [Fact]
        public void AutoCompleteShowsSuggestionsForTypedTextAndTakesTheChosenOne()
        {
            using var app = AppSession.Example();
            // A lowercase "s" brings up "Salad", so the match ignores case; Cake has no s and is
            // left out.
            var screen = app.Type("AutoCompleteEdit", "s");
            Assert.Contains("Salad", screen);
            Assert.DoesNotContain("Cake", screen);

            screen = app.Send($"tap {app.At("Steak")}");
            Assert.Contains("dish=Steak", screen);
            Assert.Contains("native AutoCompleteEdit: \"Steak\"", screen);
        }

        [Fact]
        public void CheckEditTogglesByTap()
        {
            using var app = AppSession.Example();
            var screen = app.Tap("High chair");
            Assert.Contains("native CheckEdit: [x] High chair", screen);
            Assert.Contains("chair=True", screen);
            Assert.Contains("chair=False", app.Tap("High chair"));
        }

        [Fact]
        public void ActionChipRunsOnTap()
        {
            using var app = AppSession.Example();
            Assert.Contains("action=waiter called", app.Tap("Call waiter"));
        }

        [Fact]
        public void FilterChipsSelectSeveralAndDeselectByTap()
        {
            using var app = AppSession.Example();
            // Filter chips keep every selected value in tap order, joined by "/" (Vegan/Nuts);
            // tapping Vegan again removes only Vegan.
            app.Tap("Vegan");
            var screen = app.Tap("Nuts");
            Assert.Contains("diet=Vegan/Nuts", screen);
            Assert.Contains("native Chip: [x] Nuts", screen);

            Assert.Contains("diet=Nuts", app.Tap("Vegan"));
        }

        [Fact]
        public void ChoiceChipsKeepOneSelected()
        {
            using var app = AppSession.Example();
            // Choice chips allow only one selection: after S and then L, only L carries [x].
            app.Send($"tap {app.At("native Chip: S")}");
            var screen = app.Send($"tap {app.At("native Chip: L")}");
            Assert.Contains("size=L", screen);
            Assert.Contains("native Chip: S", screen);
            Assert.Contains("native Chip: [x] L", screen);
        }

        [Fact]
        public void InputChipsAddTheTypedChipOnDoneAndRemoveOneByItsCloseIcon()
        {
            using var app = AppSession.Example();
            // The chip entry is two lines past the birthday chip, and the line in between is that
            // chip's close icon. Typing there and finishing adds "vip" after birthday.
            var screen = app.Send($"type {After(app, "Chip: birthday", 2)} vip");
            Assert.Contains("native Chip: vip", screen);
            Assert.Contains("tags=birthday/vip", screen);

            // One line past the birthday chip is its close icon; tapping it removes the chip and
            // leaves only vip in the tags.
            screen = app.Send($"tap {After(app, "Chip: birthday")}");
            Assert.DoesNotContain("Chip: birthday", screen);
            Assert.Contains("tags=vip", screen);
        }

        [Fact]
        public void SimpleButtonClicks()
        {
            using var app = AppSession.Example();
            Assert.Contains("button=clicked", app.Tap("[ Order ]"));
        }

        [Fact]
        public void PopupOpensAndClosesByBackOrATapOutside()
        {
            using var app = AppSession.Example();
            var screen = app.Tap("Show popup");
            Assert.Contains("Table 12 is ready", screen);
            Assert.Contains("popup=open", screen);

            screen = app.Send("back");
            Assert.DoesNotContain("Table 12 is ready", screen);
            Assert.Contains("popup=closed", screen);

            app.Tap("Show popup");
            screen = app.Tap("(outside the popup)");
            Assert.DoesNotContain("Table 12 is ready", screen);
            Assert.Contains("popup=closed", screen);
        }

        [Fact]
        public void DataFormShowsTheErrorOfAnInvalidEditKeepsTheValidValueAndCommitsTheRest()
        {
            using var app = AppSession.Example();
            // This clears the name through the icon after the "Ann" editor and changes the guest
            // count from 2 to 4. Saving then shows the name error, yet the saved booking keeps the
            // last valid name, Ann, together with the new count of 4.
            app.Send($"tap {After(app, "TextEdit: \"Ann\"")}");
            app.Type("TextEdit: \"2\"", "4");
            var screen = app.Tap("Save booking");
            Assert.Contains("A guest's name is needed", screen);
            Assert.Contains("booking=saved Ann x4", screen);

            // The name editor is now empty and has no text to find, so its line is taken as the
            // one just above the "4" guest editor.
            app.Send($"type {app.Number("TextEdit: \"4\"") - 1} Bob");
            screen = app.Tap("Save booking");
            Assert.DoesNotContain("A guest's name is needed", screen);
            Assert.Contains("booking=saved Bob x4", screen);
        }
    }
}
