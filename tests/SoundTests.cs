/*
 * Tests the audio containers without a game folder. These are FifaBigFile archives, including one
 * archive nested inside another, the chant and song lists saved into their FifaFile entries, and
 * Sound conversion between wave files and the game's stream format. Commentary headers are also
 * covered: their target lookup, rebuild and conversion. Each test writes into its own random temp
 * folder from NewFolder, so the tests share no files.
 */
using System.IO;
using FifaLibrary09;
using Xunit;

namespace Tests
{
    public class SoundTests
    {
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static Sound NewSound(int length)
        {
            byte[] data = new byte[length];
            // Each byte is i times 7 cut to one byte, e.g. i = 40 gives 280, stored as 24. The
            // samples therefore vary, and a reordering or loss of bytes would show.
            for (int i = 0; i < length; i++) data[i] = (byte)(i * 7);
            return new Sound(22050, 1, 16, data);
        }

        [Fact]
        public void BigRoundTripAndNestedSaveGoesIntoParent()
        {
            string folder = NewFolder();
            string outerPath = Path.Combine(folder, "audio.big");
            string innerPath = Path.Combine(folder, "hdr_eng.big");
            FifaBigFile inner = new FifaBigFile(innerPath);
            inner.Files.Add(new FifaFile("b.hdr", new byte[] { 1, 2, 3 }));
            inner.Save();
            FifaBigFile outer = new FifaBigFile(outerPath);
            outer.Files.Add(new FifaFile("z.bin", new byte[] { 9 }));
            // The inner archive is imported with the flag true; after the outer save its file is
            // expected to be gone from disk.
            outer.ImportNewFile(innerPath, true);
            outer.Save();
            Assert.False(File.Exists(innerPath));

            outer = new FifaBigFile(outerPath);
            Assert.Equal(-1, outer.GetArchivedFileIndex("none.bin"));
            int i = outer.GetArchivedFileIndex("hdr_eng.big");
            // The entry is wrapped as an archive and put back in the outer list, so saving the
            // inner archive writes into its parent entry; the reload below sees the change without
            // the outer being saved.
            inner = new FifaBigFile(outer.Files[i]);
            outer.Files[i] = inner;
            File.WriteAllBytes(Path.Combine(folder, "a.hdr"), new byte[] { 4, 5 });
            inner.ImportNewFile(Path.Combine(folder, "a.hdr"), false);
            inner.Sort();
            // After b.hdr is deleted, only the newly imported a.hdr is left.
            inner.Delete("b.hdr");
            inner.Save();

            outer = new FifaBigFile(outerPath);
            Assert.Equal(new byte[] { 9 }, outer.GetArchivedFile("z.bin").Data);
            inner = new FifaBigFile(outer.GetArchivedFile("hdr_eng.big"));
            Assert.Single(inner.Files);
            inner.ExportFile("a.hdr", folder);
            Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(Path.Combine(folder, "a.hdr")));
        }

        [Fact]
        public void ChantAndSongHeadersSaveIntoTheirEntry()
        {
            FifaFile chantsBin = new FifaFile("chants.bin", new byte[0]);
            ChantHeaders chants = new ChantHeaders(chantsBin);
            // An entry with no data gives an empty chant list.
            Assert.Empty(chants);
            ChantHeader chant = new ChantHeader();
            chant.Name = "red_lions";
            chant.ChantType = EChantType.Player;
            chant.Id = 12;
            chant.Event = EChantEvent.Player_Celebration;
            chants.Add(chant);
            // The copy holds the same values and is kept as a second entry, so the saved list has
            // 2 chants.
            chants.Add(new ChantHeader(chant));
            chants.Save();
            chants = new ChantHeaders(chantsBin);
            Assert.Equal(2, chants.Count);
            string[] row = { "red_lions", "Player", "12", "Player_Celebration" };
            System.Windows.Forms.ListViewItem item = ((ChantHeader)chants[1]).ConvertToListViewItem();
            // The list item's columns are name, type, id and event, and its Tag is the chant
            // itself.
            for (int c = 0; c < 4; c++) Assert.Equal(row[c], item.SubItems[c].Text);
            Assert.Same(chants[1], item.Tag);

            FifaFile songlistBin = new FifaFile("songlist.bin", new byte[0]);
            SongHeaders songs = new SongHeaders(songlistBin);
            songs.Add(new SongHeader("song00", "a", "", "c"));
            songs.Save();
            SongHeader song = (SongHeader)new SongHeaders(songlistBin)[0];
            // The empty second info survives the save as an empty field.
            Assert.Equal("song00|a||c", song.Name + "|" + song.Info1 + "|" + song.Info2 + "|" + song.Info3);
        }

        [Fact]
        public void SoundConvertsBetweenStreamAndWave()
        {
            string folder = NewFolder();
            Sound sound = NewSound(100);
            string wav = Path.Combine(folder, "a.wav");
            sound.SaveWave(wav);
            // an odd-sized chunk before "data" is skipped with its pad byte
            byte[] wave = File.ReadAllBytes(wav);
            using (BinaryWriter w = new BinaryWriter(File.Create(wav)))
            {
                // The first 36 bytes are the RIFF header and a 16-byte fmt chunk, so the extra
                // chunk lands right before data. Its size of 3 is odd, so 4 bytes follow: 3 of
                // content and 1 pad byte.
                w.Write(wave, 0, 36);
                w.Write(System.Text.Encoding.ASCII.GetBytes("LIST"));
                w.Write(3);
                w.Write(new byte[4]);
                w.Write(wave, 36, wave.Length - 36);
            }
            Sound fromWave = new Sound();
            fromWave.LoadWave(wav);
            string asf = Path.Combine(folder, "a.asf");
            using (BinaryWriter w = new BinaryWriter(File.Create(asf)))
                fromWave.Save(w);
            Sound fromAsf = new Sound();
            fromAsf.Load(asf);
            Assert.Equal(sound.Data, fromAsf.Data);
            Assert.Equal(22050, fromAsf.SampleRate);
            // The loaded data must equal the original, and Size must match the length of the
            // written file.
            Assert.Equal(fromAsf.Size, new FileInfo(asf).Length);
        }

        [Fact]
        public void CommentaryTargetFromNameRebuildAndConversion()
        {
            Player player = new Player();
            player.Id = 7;
            player.m_firstname = "Mario";
            player.m_surname = "Rossi";
            IdArrayList players = new IdArrayList();
            players.Add(player);
            IdArrayList none = new IdArrayList();

            CommentaryHeader header = new CommentaryHeader("pn0007");
            // The name pn0007 gives id 7, which is found in the third list, so the target is that
            // player.
            header.SetTarget(none, none, players, none);
            Assert.Equal(ETargetType.Player, header.TargetType);
            Assert.Same(player, header.TargetObject);
            Assert.Equal("pn0007 Mario Rossi", header.TargetName);
            Assert.True(header.IsClonable);
            // IntToPadString(12) gives 0012, which follows the pn prefix.
            Assert.Equal("pn0012", header.GetNameRadix() + header.IntToPadString(12));
            CommentaryHeader generic = new CommentaryHeader("crowd_goal");
            generic.SetTarget(none, none, players, none);
            // A name without a player id yields a generic target that cannot be cloned.
            Assert.Equal(ETargetType.Generic, generic.TargetType);
            Assert.False(generic.IsClonable);

            SoundCollection sounds = new SoundCollection(new FifaFile("pn0007.dat", new byte[0]));
            sounds.Add(NewSound(10));
            sounds.Add(NewSound(20));
            sounds.Save();
            header.Rebuild(sounds);
            header.theFifaFile = new FifaFile("pn0007.hdr", null);
            header.Save();
            Assert.Equal(new int[] { 9, 2, 0, 26 }, Ints(header.theFifaFile.Data));
            // The header saved after rebuilding from two sounds reads back as 2 samples.
            Assert.Equal(2, new CommentaryHeader(header.theFifaFile).NSamples);

            string path = Path.Combine(NewFolder(), "pn0007.hdr");
            File.WriteAllBytes(path, new byte[] { 1, 0, 0, 0, 5, 0, 0, 0 });
            CommentaryHeader.ConvertFrom08To09(path);
            // The conversion puts the int 9 in front of the file's original ints.
            Assert.Equal(new int[] { 9, 1, 5 }, Ints(File.ReadAllBytes(path)));
        }

        [Fact]
        public void HeaderImportedFromDiskSavesIntoItsArchiveEntry()
        {
            string path = Path.Combine(NewFolder(), "pn0003.hdr");
            File.WriteAllBytes(path, new byte[] { 9, 0, 0, 0, 0, 0, 0, 0 });
            FifaBigFile hdrBig = new FifaBigFile(Path.Combine(NewFolder(), "hdr_eng.big"));
            CommentaryHeaders headers = new CommentaryHeaders(hdrBig);
            hdrBig.ImportNewFile(path, false);
            CommentaryHeader header = new CommentaryHeader(new FifaFile(path, false));
            headers.Add(header);
            SoundCollection sounds = new SoundCollection(new FifaFile("pn0003.dat", new byte[0]));
            sounds.Add(NewSound(10));
            header.Rebuild(sounds);
            headers.Save();
            // Saving the header list writes the rebuilt header into the archive entry named after
            // the imported file, here 1 sample.
            Assert.Equal(1, new CommentaryHeader(hdrBig.GetArchivedFile("pn0003.hdr")).NSamples);
        }

        private static int[] Ints(byte[] bytes)
        {
            int[] values = new int[bytes.Length / 4];
            // Buffer.BlockCopy copies raw bytes, so the ints come out in machine byte order. The
            // length must be a multiple of 4, or the copy would not fit into values and would
            // throw.
            System.Buffer.BlockCopy(bytes, 0, values, 0, bytes.Length);
            return values;
        }
    }
}
