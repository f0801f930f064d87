/*
 * End-to-end tests that drive the app through AppSession text commands (Tap, Type, Send, Choose)
 * against a ServerSession, checking both the screen text and the lines the server writes to its
 * log. CheckedIn takes a fresh login screen through the scanned-code check-in and back to the PIN
 * field. OpenTable2 builds on it by logging in and opening table 2. Each test creates its own
 * server and app with using, so both are disposed when the test ends.
 */
using System.IO;
using System.Text.RegularExpressions;
using myCheckMobile.Tests.Support;
using Newtonsoft.Json.Linq;
using Xunit;

namespace myCheckMobile.Tests
{
    // The jobs that need the app's server, run in server mode against the backend stand-in (stubs/Server) as a user
    // runs them: Settings → connection settings → the printed code. The server's seed: in Main hall, table 2 has bill 1,
    // table 3 has bills 3 and 4, table 5 bill 2, table 4 is reserved and 1 and 6 are free; the phone lists them two a
    // row (2, 3 | 5, 1 | 4, 6).
    public class ServerJobsTests
    {
        /// <summary>
        /// Returns an app that is checked in to this server and is showing the PIN field; home is
        /// handed to Demo.LoginScreen, so a test can pick where the app keeps its files.
        /// </summary>
        static AppSession CheckedIn(ServerSession server, string home = null)
        {
            var app = Demo.LoginScreen(home);
            app.Tap("Settings");
            app.Tap("Connection settings");
            var shown = app.Type("(Scanned code)", server.Code);
            // The check-in is a request to the server: on a busy machine its answer can come after the screen settled.
            if (!shown.Contains("Done."))
                shown = app.Send("wait 3000");
            // Without the "Done." answer the device is not checked in, and every later step in the
            // calling test would fail for an unrelated reason.
            Assert.Contains("Done.", shown);
            // The scanner closes onto the settings, or onto the login when the settings had closed already.
            if (app.Send("choose 1").Contains("== Settings"))
                app.Tap("back_white.png");
            // Callers rely on this: the returned app is on the login screen, ready for a PIN.
            Assert.Contains("(PIN)", app.Screen);
            return app;
        }

        /// <summary>
        /// Logs in with PIN 9876 and opens table 2, which holds a single bill, so the table opens
        /// straight to that bill without asking which one.
        /// </summary>
        static AppSession OpenTable2(ServerSession server)
        {
            var app = CheckedIn(server);
            Assert.Contains("== Main hall", app.Type("(PIN)", "9876"));
            Assert.Contains("Table 2", app.Send("tap 2"));
            return app;
        }

        [Fact]
        public void ScannedCodeChecksTheDeviceInAgainOnEachExitFromSettingsAndCheckOutForgetsIt()
        {
            using var server = new ServerSession();
            using var app = CheckedIn(server);
            // Takes the token from the first check-in line in the server log; \S+ stops at the
            // first whitespace after "token".
            var token = Regex.Match(server.WaitFor("check-in: "), @"token (\S+)").Groups[1].Value;
            app.Tap("Settings");
            app.Tap("back_white.png");
            // Leaving the settings has to produce another check-in that carries the same token as
            // the first one.
            server.WaitFor("check-in: .* token " + token, 2);

            Assert.Contains("Done.", app.Tap("Check out device"));
            server.WaitFor("check-out: ");
            // Dismisses the check-out dialog, so the next step types into the PIN field.
            app.Send("choose 1");
            Assert.Contains("The device is not registered", app.Type("(PIN)", "9876"));
        }

        [Fact]
        public void ACodeWithAnotherBusinessDayIsRefused()
        {
            using var server = new ServerSession();
            using var app = Demo.LoginScreen();
            app.Tap("Settings");
            app.Tap("Connection settings");
            // Swaps only the BusinessDayKey value inside the code; [^"]+ stops at the closing
            // quote, which leaves the rest of the JSON intact.
            var code = Regex.Replace(server.Code, "\"BusinessDayKey\":\"[^\"]+\"", "\"BusinessDayKey\":\"0b7c3b4e-5f2a-4c1d-9e8f-1a2b3c4d5e6f\"");
            var shown = app.Type("(Scanned code)", code);
            // As in the check-in, the server's answer can come after the screen settled.
            if (!shown.Contains("The business day is not valid."))
                shown = app.Send("wait 3000");
            Assert.Contains("The business day is not valid.", shown);
            // A refused code must never reach the check-in step on the server.
            Assert.DoesNotContain("check-in: ", server.Log);
        }

        [Fact]
        public void CheckInRegistersTheDevicesPushIdWithTheServer()
        {
            using var server = new ServerSession();
            using var app = CheckedIn(server);
            // The push id is read from the PlayerId field of the app's OneSignal.json under its
            // home folder, then looked for in the server's notification-key line.
            var pushId = (string)JObject.Parse(File.ReadAllText(Path.Combine(app.Home, ".local", "share", "OneSignal.json")))["PlayerId"];
            server.WaitFor("notification key: .* key " + pushId);
        }

        [Fact]
        public void ATableWithTwoBillsAsksWhichAndOpensThatOne()
        {
            using var server = new ServerSession();
            using var app = CheckedIn(server);
            app.Type("(PIN)", "9876");
            // Table 3 has bills 3 and 4, so tapping it lists both instead of opening a bill.
            Assert.Contains("- 3 - Demo Waiter (12:10)", app.Send("tap 3"));
            app.TapAt("- 4 - Demo Waiter (12:40)");
            // Gives the chosen bill time to load before its screen is read.
            app.Send("wait 500");
            Assert.Contains("Table 3", app.Last());
            Assert.Contains("- Ice cream", app.Last());
            // Ice cream present and Espresso absent shows that bill 4 was opened, not bill 3.
            Assert.DoesNotContain("Espresso", app.Last());
        }

        [Fact]
        public void ABillSavedFirstOnAnotherDeviceAsksAndSaveAnywayAddsTheItems()
        {
            using var server = new ServerSession();
            using var first = OpenTable2(server);
            // Two devices hold the same bill open, and the second one saves first.
            using var second = OpenTable2(server);
            OrderJobs.OrderCola(first);
            OrderJobs.OrderCola(second);
            Assert.Contains("== Main hall", second.TapAt("Save"));

            // The first device's save now meets a bill that changed under it, so the app asks
            // before overwriting.
            first.TapAt("Save");
            first.Choose("Save anyway");
            Assert.Contains("== Main hall", first.Last());
            server.WaitFor("bill 1 saved: 1 lines, total 23.00");
        }

        [Fact]
        public void ProformaIsPrintedForTheBill()
        {
            using var server = new ServerSession();
            using var app = OpenTable2(server);
            app.TapAt("Receipt");
            Assert.Contains("Done.", app.TapAt("Proforma"));
            server.WaitFor("proforma of bill 1, total 18.00");
        }

        [Fact]
        public void AMessageGoesToTheChosenKitchenSection()
        {
            using var server = new ServerSession();
            using var app = OpenTable2(server);
            app.TapAt("Receipt");
            app.TapAt("Actions");
            app.Choose("Message to the kitchen");
            app.TapAt("- Kitchen");
            app.TapAt("- Nut allergy");
            app.TypeAt("(Message)", "no nuts at all");
            Assert.Contains("Table 2", app.TapAt("Save"));
            // The server joins the section, the chosen preset and the typed text into one line,
            // with "; " before the free text.
            server.WaitFor("section message, bill 1 table 2 to Kitchen: Nut allergy; no nuts at all");
        }

        [Fact]
        public void TheCustomerAccountTakesOnlyAKnownActiveCode()
        {
            using var server = new ServerSession();
            using var app = OpenTable2(server);
            app.TapAt("Receipt");
            app.TapAt("Actions");
            app.Choose("Customer account");
            // Tries three codes in turn: a malformed one, a known inactive one, then a known
            // active one; "choose 1" dismisses each error dialog.
            app.Type("entry:", "XX000");
            Assert.Contains("The fiscal code is not valid.", app.TapAt("OK"));
            app.Send("choose 1");
            app.Type("entry:", "RO7654321");
            Assert.Contains("This customer account is not active.", app.TapAt("OK"));
            app.Send("choose 1");
            app.Type("entry:", "RO1234567");
            Assert.Contains("Table 2", app.TapAt("OK"));
            server.WaitFor("account of bill 1: RO1234567");

            app.TapAt("Actions");
            // Reopening the action shows the stored code already filled in.
            Assert.Contains("entry: \"RO1234567\"", app.Choose("Customer account"));
        }

        [Fact]
        public void TheCrashReportOfTheLastRunReachesTheServer()
        {
            using var server = new ServerSession();
            string home;
            // The first run only checks in and closes; its home folder is kept so a second run can
            // use it.
            using (var app = CheckedIn(server))
                home = app.Home;
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            // Writes a crash log with CRLF-separated lines, placed where the next start of the app
            // looks for it.
            File.WriteAllText(Path.Combine(home, "Documents", "Fatal.log"), "Time:1\r\nError: Unhandled Exception\r\nSystem.NullReferenceException: in the last run");
            using (var app = new AppSession(home))
                Assert.Contains("-- dialog: Last crash report", app.Screen);
            // (.*\n)* lets the pattern run across the report's lines to reach the exception text.
            server.WaitFor("error report from .*\n(.*\n)*System.NullReferenceException: in the last run");
        }

        [Fact]
        public void LoginOrderSaveAndPayFreeTheTable()
        {
            using var server = new ServerSession();
            using var app = CheckedIn(server);
            // A wrong PIN is refused before the right one is tried.
            Assert.Contains("Invalid PIN", app.Type("(PIN)", "1111"));
            // The login takes touches again 100 ms after its message.
            app.Send("wait 300");
            Assert.Contains("== Main hall", app.Type("(PIN)", "9876"));
            Assert.Contains("Guests", app.Send("tap 6"));
            Assert.Contains("Table 1", app.TapAt("OK"));
            OrderJobs.OrderCola(app);
            Assert.Contains("2.50 €", app.TapAt("Save"));

            Assert.Contains("Table 1", app.Send("tap 2"));
            app.TapAt("Receipt");
            // The receipt total has to equal the single cola ordered earlier.
            Assert.Equal("2.50", app.Total());
            app.TapAt("Pay");
            // Paying cash removes the amount from the hall, and the server logs the table as free.
            Assert.DoesNotContain("2.50 €", app.TapAt("- Cash"));
            server.WaitFor("paid by cash: 2.50, table 1 free");
        }
    }
}
