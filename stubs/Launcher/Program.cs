// The launcher: what Android does when the app's icon is tapped. It loads the app (brimelio.myCheckMobile.Droid), starts the activity marked
// MainLauncher, and runs the text screen on standard input. `--tablet` makes the device a tablet.
using System;
using System.Linq;
using System.Reflection;
using Android.Screen;

class Program
{
    static void Main(string[] args)
    {
        try
        {
            TextScreen.Launch(Assembly.Load("brimelio.myCheckMobile.Droid"), args.Contains("--tablet"));
        }
        catch (InvalidOperationException e)
        {
            Console.Error.WriteLine(e.Message);
            Environment.Exit(1);
        }
        TextScreen.Run(Console.In);
    }
}
