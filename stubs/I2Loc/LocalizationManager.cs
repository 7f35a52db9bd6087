// Stand-in for the I2 Localization kit's LocalizationManager: holds the current language code
// ("en" until set); the scripts choose their texts by it.
namespace I2.Loc
{
    public static class LocalizationManager
    {
        private static string currentLanguageCode = "en";

        public static string CurrentLanguageCode
        {
            get { return currentLanguageCode; }
            set { currentLanguageCode = value; }
        }
    }
}
