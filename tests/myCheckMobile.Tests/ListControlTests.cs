/*
 * Each test starts the example in its own process through AppSession.Example, so a dish removed or
 * moved in one test is back in place for the next. Steps find elements by their shown text with At
 * and TapAt over the last printed page, and checks read both the drawn rows and the status text
 * such as menu=, star= and dish=.
 */
using myCheckMobile.Tests.Support;
using Xunit;

namespace myCheckMobile.Tests
{
    // The library's list on the example page (examples/Controls), started as Android starts it: a menu of dishes grouped
    // by first letter, with swipe items, drag and drop and item taps.
    public class ListControlTests
    {
        [Fact]
        public void GroupHeaderTapCollapsesAndExpandsItsGroup()
        {
            using var app = AppSession.Example();
            // P heads a group holding Pizza and then Pasta, each after one other line, and the
            // next header, R, follows them.
            Assert.Matches(@"\bP\r?\n.*\r?\n\s+Pizza\r?\n.*\r?\n\s+Pasta\r?\n.*\r?\n\s+R\r?\n", app.Last());

            // At matches the whole shown text, so "P" hits the group header and not a dish name.
            app.TapAt("P");
            Assert.DoesNotContain("Pizza", app.Last());
            Assert.Contains("Ravioli", app.Last());

            app.TapAt("P");
            Assert.Contains("Pizza", app.Last());
        }

        [Fact]
        public void SwipedDishShowsItsStartItemAndAFullEndSwipeRemovesIt()
        {
            using var app = AppSession.Example();
            app.Send($"swipe {app.At("Ravioli")} right");
            app.TapAt("Star");
            Assert.Contains("star=Ravioli", app.Last());
            // With star= dropped, no Star is left, so the swipe item closed after the tap.
            Assert.DoesNotContain("Star", app.Last().Replace("star=", ""));

            app.Send($"swipe {app.At("Risotto")} left");
            Assert.Contains("menu=Pizza/Ravioli/Pasta/Tiramisu", app.Last());
            Assert.DoesNotContain("Risotto", app.Last());
        }

        [Fact]
        public void DraggedDishTakesThePlaceOfTheOneItIsDroppedOnUnlessTheDragIsRefused()
        {
            using var app = AppSession.Example();
            app.Send($"drag {app.At("Pasta")} {app.At("Pizza")}");
            Assert.Contains("menu=Pasta/Pizza/Ravioli/Tiramisu/Risotto", app.Last());
            Assert.True(app.Last().IndexOf("Pasta") < app.Last().IndexOf("Pizza"));

            // The example's DragItem handler refuses Tiramisu.
            app.Send($"drag {app.At("Tiramisu")} {app.At("Pasta")}");
            // An unchanged menu shows that the refused drag moved nothing.
            Assert.Contains("menu=Pasta/Pizza/Ravioli/Tiramisu/Risotto", app.Last());
        }

        [Fact]
        public void TappedDishRaisesTheListsTap()
        {
            using var app = AppSession.Example();
            app.TapAt("Ravioli");
            Assert.Contains("dish=Ravioli", app.Last());
        }
    }
}
