// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: the activity that hosts a Forms application.
// It makes the application current, tells it of start, sleep and resume, shows the pages' alerts and action sheets as
// Android dialogs (as the Forms Android platform does), and gives the hardware back button to the pages first.
using System.Linq;
using Android.App;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        Application application;
        bool startSent;

        protected void LoadApplication(Application application)
        {
            this.application = application;
            Application.SetCurrentApplication(application);
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, arguments) => ShowAlert(arguments));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, arguments) => ShowActionSheet(arguments));
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (startSent)
                application?.SendResume();
            else
                application?.SendStart();
            startSent = application != null;
        }

        protected override void OnStop()
        {
            base.OnStop();
            application?.SendSleep();
        }

        protected override void OnDestroy()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            base.OnDestroy();
        }

        // The top modal page, else the main page, handles back first; a modal page that doesn't is closed.
        public override void OnBackPressed()
        {
            var mainPage = application?.MainPage;
            var modal = mainPage?.Navigation.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                    mainPage.Navigation.PopModalAsync();
                return;
            }
            if (mainPage?.SendBackButtonPressed() ?? false)
                return;
            base.OnBackPressed();
        }

        void ShowAlert(AlertArguments arguments)
        {
            var builder = new AlertDialog.Builder(this).SetTitle(arguments.Title).SetMessage(arguments.Message);
            if (arguments.Accept != null)
                builder.SetPositiveButton(arguments.Accept, (o, e) => arguments.SetResult(true));
            builder.SetNegativeButton(arguments.Cancel, (o, e) => arguments.SetResult(false));
            builder.Show().Cancelled = () => arguments.SetResult(false);
        }

        void ShowActionSheet(ActionSheetArguments arguments)
        {
            var items = arguments.Buttons.ToArray();
            var builder = new AlertDialog.Builder(this).SetTitle(arguments.Title).SetItems(items, (o, e) => arguments.SetResult(items[e.Which]));
            if (arguments.Cancel != null)
                builder.SetPositiveButton(arguments.Cancel, (o, e) => arguments.SetResult(arguments.Cancel));
            if (arguments.Destruction != null)
                builder.SetNegativeButton(arguments.Destruction, (o, e) => arguments.SetResult(arguments.Destruction));
            builder.Show().Cancelled = () => arguments.SetResult(null);
        }
    }
}

namespace Xamarin.Forms.Material.Android
{
    // The namespace of Forms' Material renderers, which the app imports.
    static class MaterialRenderers
    {
    }
}
