using System;
using System.IO;
using FifaLibrary09;
using Microsoft.Win32;

namespace Tests
{
    /// <summary>
    /// A fresh sample game in a temp folder, registered as the FIFA 09 install while the test
    /// runs; the registration that was there before comes back on Dispose.
    /// </summary>
    public class SampleGameFolder : IDisposable
    {
        public string Root;
        private string m_OldInstallDir;

        /// <summary>
        /// Every message the programs show is turned off (answering OK or Yes) until Dispose,
        /// so that a program's own code runs without a dialog.
        /// </summary>
        public SampleGameFolder()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(UserMessage.c_OptionsKey);
            key.SetValue("DisabledMessages", ";1;13;22;23;24;1018;1019;1020;1021;1022;1030;1031;2001;2002;2003;" +
                "5044;5045;5048;5054;10001;10004;10005;10020;10021;10022;10023;10024;10025;10026;10033;20000;");
            key.Close();
            m_OldInstallDir = RegistryInfo.GetInstallDir09();
            Root = Path.Combine(Path.GetTempPath(), "fifa09-" + Path.GetRandomFileName());
            SampleGame.Program.Write(Root);
        }

        public static void Unregister()
        {
            Registry.LocalMachine.DeleteSubKeyTree(RegistryInfo.c_Key09, false);
        }

        public void Dispose()
        {
            if (m_OldInstallDir != null) SampleGame.Program.Register(m_OldInstallDir);
            else Unregister();
            Directory.Delete(Root, true);
            new UserMessage().EnableMessages(true);
        }

        /// <summary>
        /// Initialize, open the archives, both databases and load the lists, as the programs do.
        /// </summary>
        public static void Open()
        {
            FifaEnvironment.Initialize();
            FifaEnvironment.OpenFat();
            if (!FifaEnvironment.OpenFifaDb() || !FifaEnvironment.OpenLangDb())
                throw new InvalidOperationException("sample game not opened");
            FifaEnvironment.LoadLists();
        }
    }
}
