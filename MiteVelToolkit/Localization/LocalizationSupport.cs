using System.Globalization;

namespace MiteVelToolkit.Localization
{
    /// <summary>
    /// The language settings of the user interface.
    /// </summary>
    public class LocalizationSupport
    {
        /// <summary>
        /// The name of the current UI culture, such as "ja-JP".
        /// </summary>
        public string GetCurrentCultureName()
        {
            return CultureInfo.CurrentUICulture.Name;
        }
    }
}
