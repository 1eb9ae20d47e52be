using Microsoft.Win32;

namespace FifaLibrary09
{
    /// <summary>
    /// Where FIFA 09 is installed, from the key that its installer writes:
    /// HKEY_LOCAL_MACHINE\SOFTWARE\EA SPORTS\FIFA 09, values "Install Dir" (the root folder) and
    /// "Language" (the language database is data\loc\&lt;Language&gt;.db, "eng" when absent).
    /// </summary>
    public class RegistryInfo
    {
        public const string c_Key09 = @"SOFTWARE\EA SPORTS\FIFA 09";

        private static string GetValue09(string name)
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey(c_Key09);
            if (key == null) return null;
            string value = key.GetValue(name) as string;
            key.Close();
            return value;
        }

        /// <summary>
        /// The root folder with no separator at its end, or null when the game is not
        /// registered.
        /// </summary>
        public static string GetInstallDir09()
        {
            string dir = GetValue09("Install Dir");
            if (dir == null) return null;
            return dir.TrimEnd('\\', '/');
        }

        public static string GetDbFilename09()
        {
            string dir = GetInstallDir09();
            return dir == null ? null : dir + "\\data\\cmn\\fifa.db";
        }

        public static string GetLanguageFilename09()
        {
            string dir = GetInstallDir09();
            return dir == null ? null : GetLanguageFilename(dir, GetValue09("Language"));
        }

        /// <summary>
        /// The language database of the game in dir: data\loc\&lt;language&gt;.db, "eng" when
        /// language is null.
        /// </summary>
        public static string GetLanguageFilename(string dir, string language)
        {
            return dir + "\\data\\loc\\" + (language == null ? "eng" : language) + ".db";
        }
    }
}
