/*
 * Runs the order screen's jobs end to end through an AppSession. The session takes text commands
 * such as "tap N", "type N text", "swipe", "back" and "wait", and Last returns the rendered screen
 * as text. Tests assert on that text, on Total and RowText, and on the JSON files the demo writes
 * under the session's Home folder. Most tests start from OrderScreen.OpenTable, which lands on
 * Table 2 with an 18.00 bill. OrderJobs holds the ordering steps that several tests share, and
 * each test leaves through the session's Dispose.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using myCheckMobile.Tests.Support;
using Xunit;

namespace myCheckMobile.Tests
{
    // The order screen's jobs, each run as a waiter runs it in demo mode, from the program's start; each group is a
    // class of its own, so that the groups run side by side.
    static class OrderJobs
    {
        internal static void OrderCola(AppSession app)
        {
            app.TapAt("Drinks");
            app.TapAt("Soft drinks");
            app.TapAt("Cola");
            // The tip dialog isn't shown on every order, so it is dismissed only when the screen
            // shows it, and the job works whether or not it comes up.
            if (app.Last().Contains("-- dialog: Tip"))
                app.Choose("OK");
        }

        // Two Lunch menus, with Cheeseburger, Cola and Tiramisu as their options.
        internal static void OrderLunchMenus(AppSession app)
        {
            app.TapAt("Menus");
            app.TapAt("Lunch menu");
            // Typing 2 into the quantity entry that shows "1" orders two menus; the package dialog
            // then shows its Main and Dessert courses.
            app.TypeAt("entry: \"1\"", "2");
            Assert.Contains("Main", app.Last());
            Assert.Contains("Dessert", app.Last());
            foreach (var option in new[] { "Tiramisu", "Cola", "Cheeseburger" })
            {
                // The command targets the element one position before the one At finds for the
                // option's text; the option's own Save confirms it before the next option is
                // toggled.
                app.Send($"toggle {app.At(option) - 1}");
                Assert.Contains(option + " (", app.Last());
                app.TapAt("Save");
            }
            // The last Save adds the package with its three options to the order, as
            // APackageIsAddedWithItsChosenOptions checks.
            app.TapAt("Save");
        }

    }

    // Opening, saving and leaving the bill.
    public class OrderOpeningJobsTests
    {
        [Fact]
        public void OpeningATableWithABillShowsTheCatalogueAndTheTabsSwitchItsViews()
        {
            using var app = OrderScreen.OpenTable();
            Assert.Contains("Table 2", app.Last());
            Assert.Contains("Drinks", app.Last());

            app.TapAt("Receipt");
            Assert.Contains("- Margherita", app.Last());
            Assert.Contains("[ Pay ]", app.Last());
            // 18.00 is the total of the bill the table already holds when it opens.
            Assert.Equal("18.00", app.Total());

            app.TapAt("Order");
            // The Order tab lists only items not yet sent, so an opened bill shows it empty and
            // without a Pay button.
            Assert.Contains("list (empty)", app.Last());
            Assert.DoesNotContain("[ Pay ]", app.Last());

            app.TapAt("Menu");
            Assert.Contains("Drinks", app.Last());
        }

        [Fact]
        public void LeavingWithUnsavedItemsAsksAndTheDraftComesBackOnTheNextVisit()
        {
            using var app = OrderScreen.OpenTable("1");
            app.TapAt("OK");
            Assert.Contains("Table 1", app.Last());
            OrderJobs.OrderCola(app);

            app.Send("back");
            // Cancel on the leave prompt keeps the table open; the second back with No leaves
            // without saving and returns to the hall.
            app.Choose("Cancel");
            Assert.Contains("Table 1", app.Last());
            app.Send("back");
            app.Choose("No");
            Assert.Contains("== Main hall", app.Last());

            // Table 1 has a bill now, so the grid shows it first.
            app.Send("tap 2");
            // Yes brings back the unsaved draft, so the Cola ordered before leaving shows again on
            // the Order tab.
            app.Choose("Yes");
            app.TapAt("Order");
            Assert.Contains("- Cola", app.Last());
        }

        [Fact]
        public void SaveSendsTheNewItemsAndClosesTheBill()
        {
            using var app = OrderScreen.OpenTable();
            OrderJobs.OrderCola(app);
            app.TapAt("Save");
            Assert.Contains("== Main hall", app.Last());

            app.Send("tap 2");
            // After a save nothing is left unsaved, so reopening the table offers no restore.
            Assert.DoesNotContain("restore", app.Last());
            app.TapAt("Receipt");
            // 20.50 is the 18.00 bill plus the 2.50 Cola that was just saved.
            Assert.Equal("20.50", app.Total());
        }

        // The first start after an update of the demo data resets its tables and bills once; a bill saved then
        // outlives the next start.
        [Fact]
        public void ABillSavedAfterAnUpdateOfTheDemoDataOutlivesTheNextStart()
        {
            string home;
            using (var app = OrderScreen.OpenTable())
                home = app.Home;
            var settingsFile = Path.Combine(home, "Documents", "Settings.json");
            var settings = JsonNode.Parse(File.ReadAllText(settingsFile));
            // Setting jsonVersion to "0" in Settings.json makes the next start treat the demo data
            // as updated and reset it.
            settings["jsonVersion"] = "0";
            File.WriteAllText(settingsFile, settings.ToJsonString());
            using (var app = new AppSession(home))
            {
                // The PIN 9876 unlocks the app, and "tap 2" opens the table with the bill.
                app.Type("(PIN)", "9876");
                app.Send("tap 2");
                OrderJobs.OrderCola(app);
                app.TapAt("Save");
            }
            // The third start leaves jsonVersion as the second start wrote it, so a total of 20.50
            // proves the reset happened only once and the saved Cola survived.
            using (var app = new AppSession(home))
            {
                app.Type("(PIN)", "9876");
                app.Send("tap 2");
                app.TapAt("Receipt");
                Assert.Equal("20.50", app.Total());
            }
        }
    }

    // The catalogue, the product detail and packages.
    public class OrderCatalogueJobsTests
    {
        [Fact]
        public void TappingASimpleProductOrdersItAtOnceWithTheHint()
        {
            using var app = OrderScreen.OpenTable();
            app.TapAt("Drinks");
            app.TapAt("Soft drinks");
            app.TapAt("Cola");
            Assert.Contains("-- dialog: Tip", app.Last());
            Assert.Contains("swipe it to open its details", app.Last());
            app.Choose("OK");
            // After the tip, the counter next to the Order tab shows 1 item.
            Assert.Matches(@"\[  \]\s+1\s+Order", app.Last());

            // Swiping a product left opens its detail, and back closes that detail without
            // ordering, so the total stays at the Cola's 2.50.
            app.Send($"swipe {app.At("Still water") - 1} left");
            Assert.Contains("Still water (btl)", app.Last());
            app.Send("back");
            Assert.DoesNotContain("(btl)", app.Last());

            app.TapAt("Order");
            Assert.Contains("- Cola", app.Last());
            Assert.DoesNotContain("- Still water", app.Last());
            Assert.Equal("2.50", app.Total());
        }

        [Fact]
        public void ProductDetailAddsQuantityToppingsAndPreparation()
        {
            using var app = OrderScreen.OpenTable();
            app.TapAt("Food");
            app.TapAt("Pizza");
            app.TapAt("Margherita");
            Assert.Contains("Margherita (pcs)", app.Last());
            app.TapAt("+");
            // Two positions after the "- Extra cheese | 0" row is the control that raises that
            // topping's count.
            app.Send($"tap {app.At("- Extra cheese | 0") + 2}");
            app.TapAt("Preparation");
            app.TypeAt("(Custom preparation)", "no onions");
            app.TapAt("- Thin crust");
            app.TapAt("[ Add ]");

            app.TapAt("Order");
            Assert.Contains("- Thin crust, no onions", app.Last());
            Assert.Contains("- Extra cheese", app.Last());
            // The single "+" in the detail raised the quantity from 1 to 2.
            Assert.Equal("2", app.RowText("Margherita", RowPart.Quantity));
        }

        [Fact]
        public void SearchFindsProductsAndClearingItShowsTheCategories()
        {
            using var app = OrderScreen.OpenTable();
            app.TypeAt("(Search)", "ita");
            // The wait lets the search's delay pass before the list is read.
            app.Send("wait 800");
            Assert.Contains("Margherita", app.Last());
            Assert.DoesNotContain("Drinks", app.Last());

            // "type" with no text clears the search editor, so the categories come back after the
            // wait.
            app.Send($"type {app.At("native TextEdit: \"ita\" (Search)")}");
            app.Send("wait 800");
            Assert.Contains("Drinks", app.Last());
            Assert.DoesNotContain("Margherita", app.Last());
        }

        [Fact]
        public void TheChosenCourseIsGivenToNewItems()
        {
            using var app = OrderScreen.OpenTable();
            app.TapAt("Change course");
            // Starters becomes the chosen course, and the Cola ordered next takes it.
            app.TapAt("- Starters");
            Assert.Contains("[ Starters ]", app.Last());
            OrderJobs.OrderCola(app);
            app.TapAt("Order");
            Assert.Contains("- Starters", app.Last());
        }

        [Fact]
        public void APackageIsAddedWithItsChosenOptions()
        {
            using var app = OrderScreen.OpenTable();
            OrderJobs.OrderLunchMenus(app);

            app.TapAt("Order");
            foreach (var line in new[] { "- Lunch menu", "- Cheeseburger", "- Cola", "- Tiramisu" })
                Assert.Contains(line, app.Last());
            // With prices set per option, the options make the total: 2 x (8.50 + 2.00 + 1.50).
            Assert.Equal("24.00", app.Total());
        }
    }

    // The rows of the order.
    public class OrderRowJobsTests
    {
        [Fact]
        public void SelectedRowsMakeTheTotalAndSelectAllTakesEveryRow()
        {
            using var app = OrderScreen.OpenTable();
            app.TapAt("Receipt");
            // Switching on only the Cola row makes the total 5.00; the second tap switches it off
            // before selectAll turns every row on again, giving 18.00.
            app.Row("Cola", RowPart.Switch);
            Assert.Equal("5.00", app.Total());
            app.Row("Cola", RowPart.Switch);
            app.TapAt("image selectAll.png");
            Assert.DoesNotContain("switch: off", app.Last());
            Assert.Equal("18.00", app.Total());
        }

        [Fact]
        public void QuantityOfASentRowCanOnlyBeReduced()
        {
            using var app = OrderScreen.OpenTable();
            app.TapAt("Receipt");
            // The sent Cola has a quantity of 2, so raising it to 3 is refused on save; after OK,
            // two "-" from 3 bring it to 1, shown against the 2 sent.
            app.Row("Cola", RowPart.Quantity);
            app.TapAt("+");
            app.TapAt("Save");
            Assert.Contains("The quantity must not exceed 2", app.Last());
            app.Choose("OK");

            app.TapAt("-");
            app.TapAt("-");
            app.TapAt("Save");
            Assert.Contains("1 / 2", app.Last());
            Assert.Contains("switch: on", app.Last());
        }

        [Fact]
        public void PlusRepeatsARowAndTheChairOfANewRowChanges()
        {
            using var app = OrderScreen.OpenTable();
            app.TapAt("Receipt");
            // The chair of a sent row can't be changed on this screen, so a message refers to the
            // main till.
            app.Row("Cola", RowPart.Chair);
            Assert.Contains("Use the main till", app.Last());
            app.Choose("OK");

            // Plus repeats the Cola as a new row, and the chair of that new row can be changed.
            app.Row("Cola", RowPart.Plus);
            app.TapAt("Order");
            Assert.Contains("- Cola", app.Last());
            app.Row("Cola", RowPart.Chair);
            Assert.Contains("Select chair", app.Last());
            // Three positions after the "- 1 | 2 | 3" row is the choice of chair 3.
            app.Send($"tap {app.At("- 1 | 2 | 3") + 3}");
            Assert.Equal("3", app.RowText("Cola", RowPart.Chair));

            app.Row("Cola", RowPart.Quantity);
            app.TapAt("+");
            app.TapAt("Save");
            // The new row's quantity goes from 1 to 2, since the limit that held for the sent row
            // doesn't hold for it.
            Assert.Equal("2", app.RowText("Cola", RowPart.Quantity));
        }

        [Fact]
        public void GuestCountChangesThroughThePaxPopup()
        {
            using var app = OrderScreen.OpenTable();
            app.TapAt("Receipt");
            app.TapAt("Guests");
            Assert.Contains("(Number of guests)", app.Last());
            // The guest count goes from 2 to 4, and after the save the table is opened again to
            // check that 4 is kept.
            app.TypeAt("entry: \"2\" (Number of guests)", "4");
            app.TapAt("Save");
            app.Send("tap 2");
            app.TapAt("Receipt");
            Assert.Matches(@"Guests\s+Total\s+2\s+\[\d+\] 4\s", app.Last());
        }

        [Fact]
        public void VoidWithAReasonTakesTheRowOffTheBill()
        {
            using var app = OrderScreen.OpenTable();
            app.TapAt("Receipt");
            app.Row("Cola", RowPart.Switch);
            app.TapAt("Actions");
            app.Choose("Void");
            Assert.Contains("Select void reason", app.Last());
            app.TapAt("- Wrong order");
            // Voiding the 5.00 Cola row brings the total from 18.00 to 13.00 and its quantity to
            // 0.
            Assert.Equal("13.00", app.Total());
            Assert.Equal("0", app.RowText("Cola", RowPart.Quantity));
        }

        // A second void with the reason of the first adds to the first void line, for a product alone and for a
        // package, whose items follow it.
        [Fact]
        public void VoidingTheRestWithTheSameReasonAddsToTheFirstVoid()
        {
            using var app = OrderScreen.OpenTable();
            OrderJobs.OrderLunchMenus(app);
            // Saving sends the two menus, and the bill is opened again so that the voids act on
            // sent rows.
            app.TapAt("Save");
            app.Send("tap 2");
            app.TapAt("Receipt");
            foreach (var product in new[] { "Cola", "Lunch menu" })
            {
                // Per product, one unit is voided first from a quantity of 2, then the rest with
                // the same reason, which must leave a quantity of 0.
                app.Row(product, RowPart.Quantity);
                app.TapAt("-");
                app.TapAt("Save");
                app.TapAt("Actions");
                app.Choose("Void");
                app.TapAt("- Wrong order");
                app.Row(product, RowPart.Switch);
                app.TapAt("Actions");
                app.Choose("Void");
                app.TapAt("- Wrong order");
                Assert.Equal("0", app.RowText(product, RowPart.Quantity));
            }
            // The Cheeseburger inside the voided package also ends at 0, since a package's items
            // follow it.
            Assert.Matches(@"- Cheeseburger\s+\[\d+\] 0\s", app.Last());
        }

        [Fact]
        public void CourseOfSelectedNewItemsChanges()
        {
            using var app = OrderScreen.OpenTable();
            OrderJobs.OrderCola(app);
            app.TapAt("Order");
            app.Row("Cola", RowPart.Switch);
            app.TapAt("Actions");
            app.Choose("Change course");
            app.TapAt("- Dessert");
            // Removing "\r" lets the check work with either line ending; the Dessert header must
            // sit straight above the row.
            Assert.Contains("- Dessert\n    [", app.Last().Replace("\r", ""));
        }
    }

    // The actions menu and the bill's commands.
    public class OrderBillJobsTests
    {
        [Fact]
        public void HeldItemsAreSavedAndOfferedToBeSentLater()
        {
            using var app = OrderScreen.OpenTable();
            OrderJobs.OrderCola(app);
            app.TapAt("Still water");
            app.Choose("OK");
            app.TapAt("Order");
            app.Row("Cola", RowPart.Switch);
            app.TapAt("Actions");
            app.Choose("Hold");
            app.TapAt("Save");
            // After Hold and Save, the saved bills file stores Cola alone with IsHold set.
            Assert.Equal(new[] { "Cola" }, HeldInTheSavedBills(app));

            app.Send("tap 2");
            app.TapAt("Receipt");
            app.TapAt("Actions");
            app.Choose("Send held");
            app.Send("back");
            // Send held counts as an unsaved change, so back asks before leaving; Cancel stays, so
            // that Save can store the sent lines.
            Assert.Contains("The bill has unsaved changes.", app.Last());
            app.Choose("Cancel");
            app.TapAt("Save");
            Assert.Empty(HeldInTheSavedBills(app));
            app.Send("tap 2");
            app.TapAt("Receipt");
            app.TapAt("Actions");
            // Once nothing is held, the actions menu offers Hold again rather than Send held.
            Assert.Contains(") Hold\n", app.Last().Replace("\r", ""));
        }

        // The products of the lines the demo keeps held in its saved bills.
        static IEnumerable<string> HeldInTheSavedBills(AppSession app) =>
            JsonNode.Parse(File.ReadAllText(Path.Combine(app.Home, "Documents", "RestaurantTransactionBills.json")))["Response"]["Bills"].AsArray()
                .SelectMany(bill => bill["Orders"].AsArray()).Where(order => (bool)order["IsHold"]).Select(order => (string)order["ProductName"]);

        [Fact]
        public void ToppingsOfANewItemChangeAndCanBeCopied()
        {
            using var app = OrderScreen.OpenTable();
            app.TapAt("Food");
            app.TapAt("Pizza");
            app.TapAt("Margherita");
            app.TapAt("[ Add ]");
            app.TapAt("Order");
            app.Row("Margherita", RowPart.Switch);
            app.TapAt("Actions");
            app.Choose("Toppings");
            // Two positions after the "- Ham | 0" row is the control that raises Ham to 1, which
            // makes the pizza 10.00.
            app.Send($"tap {app.At("- Ham | 0") + 2}");
            app.TapAt("Copy");
            Assert.Contains("[ Paste ]", app.Last());
            app.TapAt("Save");
            Assert.Contains("- Ham", app.Last());
            Assert.Equal("10.00", app.Total());

            app.Row("Margherita", RowPart.Switch);
            app.TapAt("Actions");
            app.Choose("Toppings");
            // One position after the "- Ham | 1" row lowers Ham back to 0, and Paste restores the
            // copied count of 1.
            app.Send($"tap {app.At("- Ham | 1") + 1}");
            Assert.Contains("- Ham | 0", app.Last());
            app.TapAt("Paste");
            Assert.Contains("- Ham | 1", app.Last());

            // "+" on the new pizza takes its topping along, and the catalogue counts the new pizzas.
            app.TapAt("Save");
            app.Row("Margherita", RowPart.Plus);
            // Plus repeats the pizza together with its Ham, so the total doubles from 10.00 to
            // 20.00.
            Assert.Equal("20.00", app.Total());
            app.TapAt("Menu");
            Assert.Matches(@"Margherita\s+2\s", app.Last());
        }

        [Fact]
        public void PreparationOfANewItemIsEdited()
        {
            using var app = OrderScreen.OpenTable();
            app.TapAt("Food");
            app.TapAt("Pizza");
            app.TapAt("Margherita");
            app.TapAt("[ Add ]");
            app.TapAt("Order");
            app.Row("Margherita", RowPart.Switch);
            app.TapAt("Actions");
            app.Choose("Preparation");
            app.TypeAt("(Custom preparation)", "no salt");
            app.TapAt("- Well baked");
            app.TapAt("Save");
            Assert.Contains("- Well baked, no salt", app.Last());
        }

        [Fact]
        public void PayingInCashOrByCardClosesTheBillAndFreesTheTable()
        {
            using var app = OrderScreen.OpenTable();
            app.TapAt("Receipt");
            app.TapAt("Pay");
            app.TapAt("- Card");
            Assert.Contains("Authorization number", app.Last());
            // Each value is typed into the element right after its label, and OK then closes the
            // bill and returns to the hall.
            app.Send($"type {app.At("Authorization number") + 1} A1");
            app.Send($"type {app.At("Transaction number") + 1} T2");
            app.TapAt("OK");
            Assert.Contains("== Main hall", app.Last());
            // The hall no longer shows table 2's 18.00 once it is paid.
            Assert.DoesNotContain("18.00", app.Last());

            app.Send("tap 2");
            app.TapAt("Receipt");
            app.TapAt("Pay");
            // Cash asks for no numbers and also returns to the hall, where the paid 36.60 bill no
            // longer shows.
            app.TapAt("- Cash");
            Assert.Contains("== Main hall", app.Last());
            Assert.DoesNotContain("36.60", app.Last());
        }

        [Fact]
        public void ProformaMessageAndAccountDoNothingInDemo()
        {
            using var app = OrderScreen.OpenTable();
            app.TapAt("Receipt");
            app.TapAt("Proforma");
            // In demo mode Proforma shows no dialog and leaves the receipt as it was.
            Assert.DoesNotContain("-- dialog", app.Last());
            Assert.Contains("[ Pay ]", app.Last());

            app.TapAt("Actions");
            app.Choose("Message to the kitchen");
            Assert.Contains("Department", app.Last());
            app.TypeAt("(Message)", "hurry");
            app.TapAt("Save");
            // Saving the message keeps the department screen open, so back is needed to return to
            // the receipt.
            Assert.Contains("Department", app.Last());
            app.Send("back");
            Assert.Contains("[ Pay ]", app.Last());

            app.TapAt("Actions");
            app.Choose("Customer account");
            Assert.Contains("Customer account", app.Last());
            app.Send($"type {app.At("Customer account") + 1} RSSMRA80A01H501U");
            app.TapAt("OK");
            // OK leaves the account screen open in demo mode, and Cancel returns to the receipt.
            Assert.Contains("Customer account", app.Last());
            app.TapAt("Cancel");
            Assert.Contains("[ Pay ]", app.Last());
        }
    }
}
