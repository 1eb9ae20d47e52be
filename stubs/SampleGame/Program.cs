// Stand-in for the FIFA 09 install: writes a small sample game folder through FifaLibrary09's
// own writers, and registers it. Usage: SampleGame <folder>, or SampleGame --register <folder>
// to register a folder written before.
using System;
using System.IO;
using FifaLibrary09;
using Microsoft.Win32;

namespace SampleGame
{
    public class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: SampleGame [--register] <folder>");
                return 1;
            }
            if (args[0] == "--register")
            {
                Register(Path.GetFullPath(args[1]));
                return 0;
            }
            Write(Path.GetFullPath(args[0]));
            Console.WriteLine("sample game written in " + Path.GetFullPath(args[0]));
            return 0;
        }

        /// <summary>
        /// Writes the whole sample install under root.
        /// </summary>
        public static void Write(string root)
        {
            Directory.CreateDirectory(Path.Combine(root, "data/cmn"));
            Directory.CreateDirectory(Path.Combine(root, "data/loc"));
            WriteFifaDb(Path.Combine(root, "data/cmn/fifa.db"));
            Schema language = Schema.LanguageSchema();
            WriteDb(Path.Combine(root, "data/loc/eng.db"), language.Descriptors, language.Records);
            SampleArchives.Write(root);
            SampleAudio.Write(root);
            Register(root);
        }

        /// <summary>
        /// Writes the key that the game's installer writes, pointing at root.
        /// </summary>
        public static void Register(string root)
        {
            RegistryKey key = Registry.LocalMachine.CreateSubKey(RegistryInfo.c_Key09);
            key.SetValue("Install Dir", root);
            key.SetValue("Language", "eng");
            key.Close();
        }

        /// <summary>
        /// Writes the main database: every table that TI names, in TI's order.
        /// </summary>
        public static void WriteFifaDb(string path)
        {
            Schema schema = new Schema();
            WriteDb(path, schema.Descriptors, schema.Records);
        }

        /// <summary>
        /// Lays out a database file the way DbFile reads it: header, table pointers,
        /// descriptors, crypt area, tables, part II names, strings.
        /// </summary>
        public static void WriteDb(string path, TableDescriptor[] descriptors, Record[][] records)
        {
            int nTables = descriptors.Length;
            int ptrToCryptArea = 16 + 4 * nTables;
            foreach (TableDescriptor d in descriptors) ptrToCryptArea += d.Size;
            CryptArea cryptArea = new CryptArea();

            Table[] tables = new Table[nTables];
            int[] ptrToTable = new int[nTables];
            int ptr = FifaUtil.RoundUp4(ptrToCryptArea + cryptArea.Size);
            for (int i = 0; i < nTables; i++)
            {
                tables[i] = new Table(descriptors[i]);
                tables[i].Records = records[i];
                ptrToTable[i] = ptr;
                ptr = FifaUtil.RoundUp4(ptr + tables[i].Size);
            }
            int basePartII = ptr;
            int namesSize = 0;
            foreach (TableDescriptor d in descriptors)
            {
                namesSize = d.PlaceNames(namesSize);
                d.BasePartII = basePartII;
            }

            using (BinaryWriter w = new BinaryWriter(new FileStream(path, FileMode.Create)))
            {
                w.Write(0x08004244);
                w.Write(0);
                w.Write(nTables);
                w.Write(ptrToCryptArea);
                foreach (int p in ptrToTable) w.Write(p);
                foreach (TableDescriptor d in descriptors) d.Save(w);
                cryptArea.Save(w, ptrToCryptArea);
                int stringOffset = basePartII + namesSize;
                for (int i = 0; i < nTables; i++)
                    stringOffset = tables[i].Save(w, ptrToTable[i], stringOffset);
            }
        }
    }
}
