/*
 * Builds the popup that edits a bill's customer account code. Show creates a modal page, puts this
 * view into it, and wires OK to the view model's save and Cancel to closing. After showing the
 * page it calls LoadData. The view binds a single entry two-way to AccountUid. It also hands the
 * view model two actions that move focus to the entry, one for later refocusing and one for when
 * loading is done.
 */
using brimelio.myCheckMobile.Controls;
using brimelio.myCheckMobile.Helpers;
using brimelio.myCheckMobile.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Views
{
    /// <summary>
    /// The popup that attaches a customer account (fiscal code) to a bill: it shows the bill's current code,
    /// and OK saves the entered one.
    /// </summary>
    public class AccountUidView : StackLayout
    {
        public AccountUidViewModel ViewModel { get; }

        public AccountUidView(ModalPopupPage parent, Guid billKey)
        {
            ViewModel = new AccountUidViewModel(parent, billKey);
            BindingContext = ViewModel;

            var entry = new CustomEntry { Margin = new Thickness(20, 0, 20, 0), HorizontalTextAlignment = TextAlignment.Center, FontSize = 24 };
            // With the two-way binding, text typed in the entry updates AccountUid, and a value
            // loaded into AccountUid appears in the entry.
            entry.SetBinding(Entry.TextProperty, nameof(AccountUidViewModel.AccountUid), BindingMode.TwoWay);
            // Lets the view model put the cursor back into the entry without holding a reference
            // to the control.
            ViewModel.SetFocus = () => entry.Focus();
            ViewModel.LoadedActionAsync = () =>
            {
                entry.Focus();
                return Task.CompletedTask;
            };

            WidthRequest = 260;
            BackgroundColor = Color.White;
            Spacing = 5;
            Children.Add(new Label
            {
                Text = Translator.GetTranslation("AccountUidMenu"),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(5),
                FontSize = 20,
                FontAttributes = FontAttributes.Bold
            });
            Children.Add(entry);
        }

        public static void Show(Guid billKey)
        {
            var popup = new ModalPopupPage();
            var view = new AccountUidView(popup, billKey);
            popup.SetContent(view);
            // The popup closes only when SaveAccount returns true, so a failed save leaves the
            // popup open with the entered text.
            popup.OnOkAsync = async () =>
            {
                if (await view.ViewModel.SaveAccount())
                    popup.Close();
            };
            popup.OnCancelAsync = () =>
            {
                popup.Close();
                return Task.CompletedTask;
            };
            // The popup is shown before LoadData starts, so the entry is already on screen when
            // the loaded code and the focus arrive.
            popup.Show();
            view.ViewModel.LoadData();
        }
    }
}
