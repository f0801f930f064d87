using System.Globalization;

namespace brimelio.myCheckMobile.Interfaces
{
    /// <summary>
    /// Platform service to read and set the current culture.
    /// </summary>
    public interface ILocalize
    {
        CultureInfo GetCurrentCultureInfo();
        void SetLocale(CultureInfo ci);
    }
}
