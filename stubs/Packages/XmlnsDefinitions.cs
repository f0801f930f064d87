// The app's XAML names the packages' own assemblies (clr-namespace:...;assembly=Rg.Plugins.Popup and
// assembly=DLToolkit.Forms.Controls.FlowListView); these lines point those xmlns at this assembly.
using Xamarin.Forms;

[assembly: XmlnsDefinition("clr-namespace:Rg.Plugins.Popup.Pages;assembly=Rg.Plugins.Popup", "Rg.Plugins.Popup.Pages")]
[assembly: XmlnsDefinition("clr-namespace:Rg.Plugins.Popup.Animations;assembly=Rg.Plugins.Popup", "Rg.Plugins.Popup.Animations")]
[assembly: XmlnsDefinition("clr-namespace:DLToolkit.Forms.Controls;assembly=DLToolkit.Forms.Controls.FlowListView", "DLToolkit.Forms.Controls")]
