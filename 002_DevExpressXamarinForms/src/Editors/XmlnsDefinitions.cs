using Xamarin.Forms;

// The XAML schema under which apps reach the editors.
[assembly: XmlnsDefinition("http://schemas.devexpress.com/xamarin/2014/forms/editors", "DevExpress.XamarinForms.Editors")]
