using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Helpers
{
    /// <summary>
    /// Texts shown to the user, by key, in the language of Settings.LanguageCode. Each language is
    /// one embedded JSON object of key/text pairs, "brimelio.myCheckMobile.Translations.{code}.json".
    /// A language without a resource uses the default one (en-US); a key without a text is shown
    /// as the key itself. In XAML the attached properties set a control's Text, Placeholder,
    /// Title or PlaceholderText to the text of the key given: t:Translator.Text="OK".
    /// </summary>
    public static class Translator
    {
        private const string DefaultLanguageCode = "en-US";
        private const string ResourcePrefix = "brimelio.myCheckMobile.Translations.";

        /// <summary>
        /// Key of the one-time hint about the product detail view.
        /// </summary>
        public const string UserAcknowledgeAboutProductDetailsView = nameof(UserAcknowledgeAboutProductDetailsView);

        private static string loadedLanguageCode;
        private static Dictionary<string, string> texts;

        public static string GetTranslation(string key)
        {
            if (string.IsNullOrEmpty(key))
                return key;

            string text;
            return GetTexts().TryGetValue(key, out text) ? text : key;
        }

        private static Dictionary<string, string> GetTexts()
        {
            var languageCode = Settings.LanguageCode;
            // Reloaded when the language setting changes.
            if (texts == null || loadedLanguageCode != languageCode)
            {
                texts = Load(languageCode) ?? Load(DefaultLanguageCode) ?? new Dictionary<string, string>();
                loadedLanguageCode = languageCode;
            }
            return texts;
        }

        private static Dictionary<string, string> Load(string languageCode)
        {
            var assembly = typeof(Translator).GetTypeInfo().Assembly;
            using (var stream = assembly.GetManifestResourceStream(ResourcePrefix + languageCode + ".json"))
            {
                if (stream == null)
                    return null;
                using (var reader = new StreamReader(stream))
                    return JsonConvert.DeserializeObject<Dictionary<string, string>>(reader.ReadToEnd());
            }
        }

        public static readonly BindableProperty TextProperty = CreateAttached("Text");
        public static readonly BindableProperty PlaceholderProperty = CreateAttached("Placeholder");
        public static readonly BindableProperty TitleProperty = CreateAttached("Title");
        public static readonly BindableProperty PlaceholderTextProperty = CreateAttached("PlaceholderText");

        public static string GetText(BindableObject view) => (string)view.GetValue(TextProperty);
        public static void SetText(BindableObject view, string value) => view.SetValue(TextProperty, value);
        public static string GetPlaceholder(BindableObject view) => (string)view.GetValue(PlaceholderProperty);
        public static void SetPlaceholder(BindableObject view, string value) => view.SetValue(PlaceholderProperty, value);
        public static string GetTitle(BindableObject view) => (string)view.GetValue(TitleProperty);
        public static void SetTitle(BindableObject view, string value) => view.SetValue(TitleProperty, value);
        public static string GetPlaceholderText(BindableObject view) => (string)view.GetValue(PlaceholderTextProperty);
        public static void SetPlaceholderText(BindableObject view, string value) => view.SetValue(PlaceholderTextProperty, value);

        /// <summary>
        /// An attached key property that, when set, puts the key's text into the target's property
        /// of the same name (its bindable property when it has one).
        /// </summary>
        private static BindableProperty CreateAttached(string targetPropertyName)
        {
            return BindableProperty.CreateAttached(targetPropertyName, typeof(string), typeof(Translator), null,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var text = GetTranslation((string)newValue);
                    var field = bindable.GetType().GetField(targetPropertyName + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
                    if (field?.GetValue(null) is BindableProperty property)
                        bindable.SetValue(property, text);
                    else
                        bindable.GetType().GetProperty(targetPropertyName)?.SetValue(bindable, text);
                });
        }
    }
}
