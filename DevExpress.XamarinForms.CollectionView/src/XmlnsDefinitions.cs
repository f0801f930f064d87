using Xamarin.Forms;

// The XAML schema under which apps reach the list control.
[assembly: XmlnsDefinition("http://schemas.devexpress.com/xamarin/2014/forms/collectionview", "DevExpress.XamarinForms.CollectionView")]
