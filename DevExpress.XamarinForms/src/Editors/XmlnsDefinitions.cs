using Xamarin.Forms;

// The XAML schema under which apps reach the editors.
[assembly: XmlnsDefinition("http://schemas.devexpress.com/xamarin/2014/forms/editors", "DevExpress.XamarinForms.Editors")]

// Every XAML file of the library is compiled (and so checked) at build time.
[assembly: Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
