using myCheckMobile.Tests.Support;
using Xunit;
using static myCheckMobile.Tests.Demo;

namespace myCheckMobile.Tests
{
    // The steps the job tests share, on the demo data.
    static class Demo
    {
        // Demo areas (Main hall asks the guest count, Terrace has a floor plan and doesn't ask) and their tables, as the
        // phone lists them two a row: 2 and 5 are open, 1 and 3 free, 4 reserved for J. Smith.
        const string MainHall = "3bdf09b4-8f8f-50a1-a718-d8121934b2d3";
        public const string Table1 = "tap 5", Table4 = "tap 8";

        public static AppSession LoginScreen(string home = null)
        {
            var app = new AppSession(home);
            if (app.Screen.Contains("I agree"))
                app.Tap("I agree");
            Assert.Contains("(PIN)", app.Screen);
            return app;
        }

        public static AppSession Areas()
        {
            var app = LoginScreen();
            Assert.Contains("== Main hall", app.Type("(PIN)", "9876"));
            return app;
        }

        // The side menu's items: Areas, Settings, Notifications, Log out.
        public static string Menu(AppSession app, int item)
        {
            app.Send("menu");
            return app.Send($"tap {item}");
        }

        public static string Push(AppSession app, string table, int billIndex, int type = 1) =>
            app.Send("push {\"notificationID\":\"n" + table + "\",\"title\":\"New order\",\"body\":\"Table @TableNumber ordered\",\"additionalData\":{\"NotificationTypeID\":\"" + type
                + "\",\"AreaBaseKey\":\"" + MainHall + "\",\"TableNumber\":\"" + table + "\",\"BillIndex\":\"" + billIndex + "\"}}");
    }

    // The jobs of the start, the login and the settings, run as a user runs them in demo mode, from the program's start.
    public class AppJobsTests
    {
        [Fact]
        public void ConsentAnswerIsAskedUntilAgreedAndKeptAcrossARestart()
        {
            string home;
            using (var app = new AppSession())
            {
                home = app.Home;
                Assert.Contains("(PIN)", app.Tap("I don't agree"));
            }
            using (var app = new AppSession(home))
                Assert.Contains("(PIN)", app.Tap("I agree"));
            using (var app = new AppSession(home))
            {
                Assert.DoesNotContain("I agree", app.Screen);
                Assert.Contains("(PIN)", app.Screen);
            }
        }

        [Fact]
        public void BackOnTheLoginAsksAndClosesTheApp()
        {
            using var app = LoginScreen();
            Assert.Contains("Do you want to exit the application?", app.Send("back"));
            Assert.Contains("(PIN)", app.Send("choose 2"));
            app.Send("back");
            Assert.Contains("(the app is closed)", app.Send("choose 1"));
        }

        // Checked out, the device has no business day; in demo mode the next start still opens the login.
        [Fact]
        public void CheckOutTheDeviceIsConfirmed()
        {
            string home;
            using (var app = LoginScreen())
            {
                home = app.Home;
                Assert.Contains("Done.", app.Tap("Check out device"));
                Assert.Contains("(PIN)", app.Send("choose 1"));
            }
            using (var app = new AppSession(home))
                Assert.Contains("(PIN)", app.Screen);
        }

        // Settings from the login: demo mode switched off can't be left without a server (the connection check fails);
        // language and compatibility mode are kept across a restart, demo mode comes back on while no server address is
        // set, and leaving in demo mode leads to the login.
        [Fact]
        public void SettingsFromTheLoginAreKeptAndLeftToTheLogin()
        {
            string home;
            using (var app = LoginScreen())
            {
                home = app.Home;
                Assert.Contains("switch: on", app.Tap("Settings"));
                Assert.Contains("switch: off", app.Tap("Demo mode"));
                var error = app.Tap("back_white.png");
                Assert.Contains("-- dialog: Error", error);
                Assert.Contains("== Settings", error);
                app.Send("choose 1");
                Assert.Contains("picker : English", app.Send($"pick {app.Number("picker")} 1"));
                Assert.Matches(@"Compatibility mode \(no animations\)\s+\[\d+\] switch: on", app.Tap("Compatibility mode"));
            }
            using (var app = LoginScreen(home))
            {
                var settings = app.Tap("Settings");
                Assert.Matches(@"Demo mode\s+\[\d+\] switch: on", settings);
                Assert.Matches(@"Compatibility mode \(no animations\)\s+\[\d+\] switch: on", settings);
                Assert.Contains("picker : English", settings);
                Assert.Contains("(PIN)", app.Tap("back_white.png"));
            }
        }

        // A scanned connection code is stored and the device checks in with that server; without one the check-in
        // fails with the app's message, and the next start, no longer in demo mode and not registered, opens the
        // settings instead of the login.
        [Fact]
        public void ScannedConnectionWithoutServerFailsAndTheNextStartOpensSettings()
        {
            string home;
            using (var app = LoginScreen())
            {
                home = app.Home;
                app.Tap("Settings");
                Assert.Contains("(Scanned code)", app.Tap("Connection settings"));
                var failed = app.Type("(Scanned code)", "{\"DatabaseServiceIP\":\"127.0.0.1\",\"DatabaseServicePort\":\"9\",\"BusinessDayKey\":\"0b7c3b4e-5f2a-4c1d-9e8f-1a2b3c4d5e6f\"}");
                Assert.Contains("Cannot reach the data service.", failed);
                Assert.Contains("127.0.0.1:9", failed);
            }
            using (var app = new AppSession(home))
            {
                Assert.Contains("== Settings", app.Screen);
                Assert.Matches(@"Demo mode\s+\[\d+\] switch: off", app.Screen);
                Assert.DoesNotContain("(PIN)", app.Screen);
            }
        }

        // The side menu names the user; settings opened from it log out when left; log out leads to the login, where
        // back asks to exit again.
        [Fact]
        public void MenuOpensSettingsAndLogsOut()
        {
            using var app = Areas();
            Assert.Matches(@"Demo Waiter\s+\[1\] \(tap\)\s+Areas\s+\[2\] \(tap\)\s+Settings\s+\[3\] \(tap\)\s+Notifications\s+\[4\] \(tap\)\s+Log out", app.Send("menu"));
            Assert.Contains("== Settings", app.Send("tap 2"));
            Assert.Contains("(PIN)", app.Tap("back_white.png"));
            app.Type("(PIN)", "9876");
            Assert.Contains("(PIN)", Menu(app, 4));
            Assert.Contains("Do you want to exit the application?", app.Send("back"));
        }
    }

    // The jobs of the areas and their tables up to the order screen.
    public class AreaJobsTests
    {
        // A table opened in demo mode gets a bill (it no longer asks the guest count); deleting the demo data from the
        // settings frees it again.
        [Fact]
        public void DeleteDemoDataFreesTheOpenedTables()
        {
            using var app = Areas();
            app.Send(Table1);
            Assert.Contains("Table 1", app.Tap("[ OK ]"));
            app.Send("back");
            var opened = app.Send("tap 2");
            Assert.Contains("Table 1", opened);
            Assert.DoesNotContain("Guests", opened);
            app.Send("back");
            Menu(app, 2);
            Assert.Contains("Done.", app.Tap("Delete demo data"));
            app.Send("choose 1");
            app.Tap("back_white.png");
            app.Type("(PIN)", "9876");
            Assert.Contains("Guests", app.Send(Table1));
        }

        // One tab per area below the tables; a tapped tab shows its area, whose own rules apply (the terrace doesn't ask
        // the guest count). Pulling the list down reloads it and the refresh ends.
        [Fact]
        public void AreaTabsSwitchAndTheTablesRefresh()
        {
            using var app = Areas();
            Assert.Matches(@"tab: Main hall \*\s+\[\d+\] tab: Terrace\s+\[\d+\] tab: Bar", app.Screen);
            var refreshed = app.Send("swipe 1 down");
            Assert.DoesNotContain("(refreshing)", refreshed);
            Assert.Contains("18.00 €", refreshed);
            Assert.Contains("== Terrace", app.Tap("tab: Terrace"));
            Assert.Contains("tab: Terrace *", app.Screen);
            var order = app.Send(Table1);
            Assert.DoesNotContain("Guests", order);
            Assert.Contains("Table 1", order);
        }

        // A free table asks the guest count, proposing the area's default; cancel stays on the tables, a count that
        // isn't a number keeps the question open, a number opens the table.
        [Fact]
        public void GuestCountIsAskedWhenAFreeTableOpens()
        {
            using var app = Areas();
            var popup = app.Send(Table1);
            Assert.Contains("Guests", popup);
            Assert.Contains("entry: \"2\"", popup);
            Assert.Contains("== Main hall", app.Tap("[ Cancel ]"));
            app.Send(Table1);
            Assert.Contains("Guests", app.Type("(Number of guests)", "x"));
            Assert.Contains("Table 1", app.Type("(Number of guests)", "3"));
            // Back on the tables, table 1's tile shows its 3 guests.
            Assert.Contains("- 3 | 1 |", app.Send("back"));
        }

        // A reserved table asks how to open it: cancel stays, over the reservation it is a free table (guest count),
        // the reservation opens it with the reservation's guests.
        [Fact]
        public void ReservedTableAsksHowToOpen()
        {
            using var app = Areas();
            var sheet = app.Send(Table4);
            Assert.Contains("J. Smith", sheet);
            Assert.Contains("(1) Open reservation", sheet);
            Assert.Contains("(2) Open table over reservation", sheet);
            Assert.Contains("(3) Cancel", sheet);
            Assert.Contains("== Main hall", app.Send("choose 3"));
            app.Send(Table4);
            Assert.Contains("Guests", app.Send("choose 2"));
            app.Tap("[ Cancel ]");
            app.Send(Table4);
            var order = app.Send("choose 1");
            Assert.DoesNotContain("Guests", order);
            Assert.Contains("Table 4", order);
        }

        [Fact]
        public void TabletFloorPlanTableOpensItsOrder()
        {
            using var app = new AppSession(tablet: true);
            app.Tap("I agree");
            app.Type("(PIN)", "9876");
            var plan = app.Tap("tab: Terrace");
            Assert.Contains("J. Smith", plan);
            Assert.Contains("Table 2", app.Send("tap 2"));
        }
    }

    // Pushed new orders: the table's bell and the notifications list.
    public class NotificationJobsTests
    {
        const string Bell = "18.00 € | image ic_notifications_active_white.png";

        // A pushed new order rings its table; the table then opens on its notifications, and back on its order, read.
        [Fact]
        public void PushedNewOrderRingsTheTableThatShowsItFirst()
        {
            using var app = Areas();
            Assert.Contains(Bell, Push(app, "2", 1));
            Assert.Contains("Table 2 | New order | Table 2 ordered", app.Send("tap 2"));
            Assert.Contains("Table 2", app.Tap("back_white.png"));
            Assert.Contains("Menus", app.Screen);
            var areas = app.Send("back");
            Assert.Contains("== Main hall", areas);
            Assert.DoesNotContain(Bell, areas);
        }

        // The notifications from the menu: all selected and marked read, the bell goes; deleted, the list is empty.
        [Fact]
        public void NotificationsAreMarkedReadAndDeleted()
        {
            using var app = Areas();
            Push(app, "2", 1);
            Assert.Contains("Table 2 | New order | Table 2 ordered", Menu(app, 3));
            Assert.Contains("switch: on", app.Tap("selectAll.png"));
            Assert.Contains("(1) Mark as read", app.Tap("[ Actions ]"));
            app.Send("choose 1");
            var areas = app.Tap("back_white.png");
            Assert.Contains("== Main hall", areas);
            Assert.DoesNotContain(Bell, areas);
            Menu(app, 3);
            app.Tap("[ Actions ]");
            Assert.Contains("list (empty)", app.Send("choose 2"));
        }

        // Only new-order pushes are kept, and a table rings only for bills from its first open bill on.
        [Fact]
        public void PushesOfOtherKindsOrEarlierBillsDontRing()
        {
            using var app = Areas();
            Push(app, "2", 1, type: 2);
            var areas = Push(app, "5", 1);
            Assert.DoesNotContain("ic_notifications_active_white.png", areas);
            var list = Menu(app, 3);
            Assert.Contains("Table 5 ordered", list);
            Assert.DoesNotContain("Table 2", list);
        }
    }
}
