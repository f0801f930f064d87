using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace myCheckMobile.Tests.Support
{
    // Reads the order screen as a waiter does: finds an element by the text it shows, taps it, answers dialogs by their text.
    public static class OrderScreen
    {
        // Logs in on a fresh device and taps the table with the given number on the phone's table grid
        // (2 has an open bill in the demo data, 1 has none).
        public static AppSession OpenTable(string table = "2")
        {
            var app = new AppSession();
            app.Tap("I agree");
            app.Type("(PIN)", "9876");
            app.Send(table == "2" ? "tap 2" : table == "1" ? "tap 5" : "tap 6");
            return app;
        }

        // The last page printed, with the dialog shown over it; a row's saved mark is left out, so a row reads "- name".
        public static string Last(this AppSession app)
        {
            var start = app.Screen.LastIndexOf("\n== ");
            return (start < 0 ? app.Screen : app.Screen.Substring(start + 1)).Replace("- image check.png | ", "- ");
        }

        // The number of the element showing the text (whole line, after its number): its own, or that of the nearest
        // numbered line above it, which holds it (a tap area, a list row).
        public static int At(this AppSession app, string text)
        {
            var lines = app.Last().Split('\n').Select(l => l.TrimEnd('\r')).ToList();
            int index = lines.FindIndex(l =>
            {
                var shown = Regex.Replace(l, @"^\s*(\[\d+\]\s*)?", "");
                return shown == text || shown == "[ " + text + " ]" || text.StartsWith("(") && shown.EndsWith(" " + text);
            });
            Assert.True(index >= 0, $"'{text}' is not on the screen:\n{app.Last()}");
            for (; index >= 0; index--)
            {
                var number = Regex.Match(lines[index], @"^\s*\[(\d+)\]");
                if (number.Success)
                    return int.Parse(number.Groups[1].Value);
            }
            Assert.Fail($"'{text}' can't be used:\n{app.Last()}");
            return 0;
        }

        public static string TapAt(this AppSession app, string text, int offset = 0) => app.Send($"tap {app.At(text) + offset}");

        public static string TypeAt(this AppSession app, string text, string value) => app.Send($"type {app.At(text)} {value}");

        // Picks the choice of the open dialog or action sheet that shows the text.
        public static string Choose(this AppSession app, string text)
        {
            var choice = Regex.Match(app.Last(), @"\((\d+)\) " + Regex.Escape(text) + @"\r?\n");
            Assert.True(choice.Success, $"no choice '{text}':\n{app.Last()}");
            return app.Send("choose " + choice.Groups[1].Value);
        }

        // An order row "- name" is followed by its switch, quantity, "+" and chair.
        public static string Row(this AppSession app, string product, RowPart part) => app.Send($"{(part == RowPart.Switch ? "toggle" : "tap")} {app.At("- " + product) + (int)part}");

        // What the row of the product shows in the part (its first row with that name).
        public static string RowText(this AppSession app, string product, RowPart part) =>
            Regex.Replace(app.Last().Split("- " + product + "\n")[1].Split('\n')[(int)part - 1], @"^\s*\[\d+\]\s*", "").Trim();

        // The bill's total as the order screen shows it (integer and decimal parts on their own lines, after the guests).
        public static string Total(this AppSession app)
        {
            var total = Regex.Match(app.Last(), @"\[\d+\] \d+\r?\n\s+([\d,]+)\r?\n\s+(\d\d)\r?\n\s+Product");
            Assert.True(total.Success, app.Last());
            return total.Groups[1].Value + "." + total.Groups[2].Value;
        }
    }

    public enum RowPart { Switch = 1, Quantity = 2, Plus = 3, Chair = 4 }
}
