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

        public SampleGameFolder()
        {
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
