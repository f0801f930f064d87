using myCheckMobile.Tests.Support;
using Xunit;

namespace myCheckMobile.Tests
{
    // The start: the MainLauncher activity on a fresh device, the consent screen, the PIN login in demo mode.
    public class StartTests
    {
        static AppSession LoginScreen()
        {
            var app = new AppSession();
            Assert.Contains("I agree", app.Screen);
            app.Tap("I agree");
            Assert.Contains("(PIN)", app.Screen);
            return app;
        }

        [Fact]
        public void DemoPinOpensTheAreasAndATableOpensItsOrder()
        {
            using var app = LoginScreen();
            var areas = app.Type("(PIN)", "9876");
            Assert.Contains("== Main hall", areas);
            Assert.Contains("J. Smith", areas);

            var order = app.Send("tap 2");
            Assert.Contains("Table 2", order);
            Assert.Contains("Drinks", order);
            Assert.Contains("Menus", order);
        }

        [Fact]
        public void WrongPinStaysOnTheLoginWithTheMessage()
        {
            using var app = LoginScreen();
            // An empty PIN completed with the keyboard leaves the login usable.
            app.Send($"type {app.Number("(PIN)")}");
            var screen = app.Type("(PIN)", "1111");
            Assert.Contains("Invalid PIN", screen);
            Assert.Contains("(PIN)", screen);
        }
    }
}
