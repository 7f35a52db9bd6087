// Stand-in for the I2 Localization kit's LocalizationManager: holds the current language code
// ("en" until set) and, as the kit does, keeps it in PlayerPrefs, so a restarted game speaks the
// chosen language; the scripts choose their texts by it.
using UnityEngine;

namespace I2.Loc
{
    public static class LocalizationManager
    {
        public static string CurrentLanguageCode
        {
            get { return PlayerPrefs.GetString("I2 Language", "en"); }
            set { PlayerPrefs.SetString("I2 Language", value); }
        }
    }
}
