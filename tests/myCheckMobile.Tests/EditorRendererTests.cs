using myCheckMobile.Tests.Support;
using Xunit;

namespace myCheckMobile.Tests
{
    // The library's editors on the device: drawn through their Android renderers over the native editors' bindings.
    public class EditorRendererTests
    {
        [Fact]
        public void ProductSearchTextReachesTheNativeEditorAndFiltersTheCatalogue()
        {
            using var app = new AppSession();
            app.Tap("I agree");
            app.Type("(PIN)", "9876");
            var catalogue = app.Send("tap 2");
            Assert.Contains("Drinks", catalogue);
            Assert.DoesNotContain("Cola", catalogue);

            app.Type("(Search)", "cola");
            // The app filters 500 ms after the last keystroke.
            var screen = app.Send("wait 800");
            Assert.Contains("native TextEdit: \"cola\"", screen);
            Assert.Contains("Cola", screen);
            Assert.DoesNotContain("Drinks", screen);
        }
    }
}
