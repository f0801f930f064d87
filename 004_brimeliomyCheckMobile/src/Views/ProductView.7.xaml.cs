namespace brimelio.myCheckMobile.Views
{
    using DevExpress.XamarinForms.CollectionView;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;
    using Xamarin.Forms.PlatformConfiguration;
    using System.Collections.Generic;
    using Rg.Plugins.Popup.Services;
    using DataForm.Popup;
    using Xamarin.Forms.Xaml;
    using System;
    using AsyncAwaitBestPractices;
    using System.Net.Http;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json;
    using brimelio.myCheckMobile.Resx.Fonts;
    using brimelio.myCheckMobile.Helpers;

    using brimelio.myCheckMobile.ViewModels;

    using brimelio.myCheckMobile.Shared.Helpers;
    using brimelio.myCheckMobile.Controls;


    using brimelio.myCheckMobile.Shared.Services.Base;
    using brimelio.myCheckMobile.Shared.Models;
    using brimelio.myCheckMobile.Shared;
    using brimelio.myCheckMobile.PopupMessage;
    using AsyncAwaitBestPractices.MVVM;
    using Xamarin.Essentials;
    using System.Runtime.CompilerServices;

    public partial class ProductView : ContentView, IDisposable
    {
        private sealed partial class ek
        {
            /// <summary>
            /// Builds the alphabet filter button in code; the text binds one-way to
            /// ViewModel.AlphabetButtonText, so the button only shows the value and never writes it
            /// back.
            /// </summary>
            internal object LoadDataTemplate()
            {
                Button button = new Button
                {
                    Padding = new Thickness(0.0),
                    Margin = new Thickness(0.0, 10.0, 0.0, 0.0),
                    BorderWidth = 1.0,
                    HeightRequest = 40.0
                };
                button.SetBinding(Button.TextProperty, new Binding("ViewModel.AlphabetButtonText", BindingMode.OneWay));
                // Both colors come from resources looked up at build time; if either key is
                // missing, FindStaticResource throws and no button is created.
                button.BorderColor = (Color)FindStaticResource("mainColor");
                button.TextColor = Color.Gray;
                button.FontAttributes = FontAttributes.Bold;
                button.BackgroundColor = (Color)FindStaticResource("windowsBackground");
                button.FontSize = 14.0;
                // Clicks go to the owning view's Alphabet_Clicked handler, so root must be set
                // before this template is loaded.
                button.Clicked += new EventHandler(root.Alphabet_Clicked);
                return button;
            }

            /// <summary>
            /// Looks up a resource key in the parent elements first, in list order, then in the
            /// application resources; the first match wins.
            /// </summary>
            private object FindStaticResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (object parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out object value))
                        {
                            return value;
                        }
                    }
                }

                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out object appValue))
                {
                    return appValue;
                }

                // An unknown key throws instead of returning null, so the cast at the call site
                // never receives null.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
