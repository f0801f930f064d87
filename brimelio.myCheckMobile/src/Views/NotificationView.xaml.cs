/*
 * A content view that lists notifications from the shared NotificationEngine instance, optionally
 * filtered to one table number. It binds to that engine and forwards list taps, per-item menu
 * actions, a bulk menu and a select-all toggle to the engine's commands. The constructor sets the
 * table filter on the shared instance, and OnReturnAsync marks that table's new-order items read
 * and clears the filter.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using brimelio.myCheckMobile.Interfaces;
using brimelio.myCheckMobile.ViewModels;
using brimelio.myCheckMobile.Models;
using brimelio.myCheckMobile.Shared.Models.Notifications;
using brimelio.myCheckMobile.Helpers;

namespace brimelio.myCheckMobile.Views
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationView : ContentView, IContentPage, IDisposable
    {
        /// <summary>
        /// showingMenu stops a second action sheet opening while one is shown; allChecked starts
        /// false, so the first toggle selects all.
        /// </summary>
        bool showingMenu, allChecked;
        readonly BaseView parent;

        public NotificationEngine ViewModel { get; set; }
        public BaseViewModel BaseViewModel { get => ViewModel; }

        public NotificationView(BaseView parent, string tableNumber = null)
        {
            ViewModel = NotificationEngine.Instance;
            // A null table number clears any filter left on the shared engine.
            ViewModel.TableFilter = tableNumber;
            InitializeComponent();
            this.parent = parent;
            BindingContext = ViewModel;
        }

        public Task OnReturnAsync()
        {
            // Only a filtered view marks its table's new-order items read before clearing the
            // filter.
            if (!string.IsNullOrEmpty(ViewModel.TableFilter))
            {
                foreach (var item in ViewModel.TableNewOrderItems)
                {
                    item.IsRead = true;
                }
                ViewModel.TableFilter = null;
            }
            // Falls back to a completed task when there is no parent or no return delegate.
            return parent?.OnReturnAsync?.Invoke() ?? Task.CompletedTask;
        }

        public Task OnSaveAsync() { return Task.CompletedTask; }

        public virtual void Dispose()
        {
            // The shared engine is only dereferenced, not disposed, so other holders of the
            // instance keep a live engine.
            if (ViewModel != NotificationEngine.Instance) ViewModel?.Dispose();
            ViewModel = null;
        }

        void lvwItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var n = e.Item as NotificationItemTableNewOrder;
            n.IsRead = true;
            MessageBox.Show(n.Description, n.Title);
        }

        void OnMarkAsReadItem(object sender, EventArgs e)
        {
            var i = (sender as MenuItem);
            // CommandParameter carries the item's bound notification to the engine command.
            ViewModel.MarkAsReadItem.Execute(i.CommandParameter);
        }

        void OnDeleteItem(object sender, EventArgs e)
        {
            var i = (sender as MenuItem);
            ViewModel.DeleteItem.Execute(i.CommandParameter);
        }

        void DisplayMenu()
        {
            if (showingMenu) return;
            Static.BeginInvokeOnMainThreadSafeAsync(async () =>
            {
                showingMenu = true;
                var action = await MessageBox.ShowActionAsync("", Translator.GetTranslation("Cancel"), Translator.GetTranslation("MarkAsRead"), Translator.GetTranslation("Delete"));
                // The reply is matched against the same translated labels shown as buttons; Cancel
                // or dismissal matches neither and does nothing.
                if (action == Translator.GetTranslation("MarkAsRead")) ViewModel.MarkAsRead.Execute(null);
                else if (action == Translator.GetTranslation("Delete")) ViewModel.Delete.Execute(null);
                showingMenu = false;
            });
        }

        void btnMenu_Clicked(object sender, EventArgs e) { DisplayMenu(); }

        void chkSelect_Tapped(object sender, EventArgs e)
        {
            allChecked = !allChecked;
            if (allChecked) ViewModel.SelectAll.Execute(null);
            else            ViewModel.SelectNone.Execute(null);
        }

    }
}
