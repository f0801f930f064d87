/*
 * Each test opens table 2 of the demo data on a fresh device through OrderScreen.OpenTable, so
 * hint counts and bill changes start anew every time. Steps reach rows and dialog choices by their
 * shown text through At, Row and Choose.
 */
using System.Text.RegularExpressions;
using myCheckMobile.Tests.Support;
using Xunit;

namespace myCheckMobile.Tests
{
    // The rules and refusals the order screen's jobs rest on.
    public class OrderRulesTests
    {
        [Fact]
        public void TheOrderingHintShowsThreeTimesForAUser()
        {
            using var app = OrderScreen.OpenTable();
            app.TapAt("Drinks");
            app.TapAt("Soft drinks");
            // The first three taps show the Tip dialog, which OK must close before the next tap;
            // the fourth shows none. All four add a Cola, as the four rows counted after Order
            // show.
            for (int tap = 1; tap <= 4; tap++)
            {
                app.TapAt("Cola");
                if (tap < 4)
                {
                    Assert.Contains("-- dialog: Tip", app.Last());
                    app.Choose("OK");
                }
                else
                    Assert.DoesNotContain("-- dialog", app.Last());
            }
            app.TapAt("Order");
            Assert.Equal(4, Regex.Matches(app.Last(), @"- Cola\r?\n").Count);
        }

        [Fact]
        public void SentRowsAreNotHeldOrGivenToppingsAndUnsentItemsStopThePayment()
        {
            using var app = OrderScreen.OpenTable();
            app.TapAt("Receipt");
            // RowPart.Switch sends a toggle to the element one past the row, which selects the
            // sent Margherita.
            app.Row("Margherita", RowPart.Switch);
            app.TapAt("Actions");
            app.Choose("Hold");
            Assert.Contains("The selected item has already been sent.", app.Last());
            app.Choose("OK");
            app.TapAt("Actions");
            app.Choose("Toppings");
            Assert.Contains("The selected item has already been sent.", app.Last());
            app.Choose("OK");

            app.Row("Cola", RowPart.Plus);
            app.TapAt("Pay");
            // The plus on Cola adds an unsent item, so Pay stops with the message and no Payment
            // page opens.
            Assert.Contains("The bill has unsaved changes.", app.Last());
            Assert.DoesNotContain("== Payment", app.Last());
        }

        [Fact]
        public void PlusOnASentItemCopiesItsToppingsAndTheCopyTakesThemAlong()
        {
            using var app = OrderScreen.OpenTable();
            app.TapAt("Food");
            app.TapAt("Pizza");
            app.TapAt("Margherita");
            // The Ham line's number plus two reaches the control two elements below it.
            app.Send($"tap {app.At("- Ham | 0") + 2}");
            app.TapAt("[ Add ]");
            app.TapAt("Save");
            app.Send("tap 2");
            app.TapAt("Receipt");
            app.Send($"tap {app.At("- Ham") - 2}");
            app.TapAt("Order");
            app.Row("Margherita", RowPart.Plus);
            Assert.Equal("20.00", app.Total());
        }
    }
}
