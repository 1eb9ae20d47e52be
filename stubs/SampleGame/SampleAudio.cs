// Part of the stand-in for the FIFA 09 install: the sound files of the sample game, written
// through FifaLibrary09's own classes. Every sound is a generated tone in the layout sx makes.
using System;
using System.IO;
using FifaLibrary09;

namespace SampleGame
{
    public static class SampleAudio
    {
        /// <summary>
        /// Writes root/data/audio: audio.big (chants.bin, songlist.bin and hdr_eng.big), dat_eng.big,
        /// the .asf chants, the .sng songs, and 08sample/ with a speech whose header is in the 08
        /// layout.
        /// </summary>
        public static void Write(string root)
        {
            string folder = Path.Combine(root, "data/audio");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(Path.Combine(folder, "08sample"));
            FifaBigFile audioBig = new FifaBigFile(Path.Combine(folder, "audio.big"));

            string[] chants = { "red_lions", "blue_stars", "england_bg", "rossi_song", "league_tune" };
            for (int i = 0; i < chants.Length; i++)
                SaveSound(Tone(300 + 100 * i, 600), Path.Combine(folder, chants[i] + ".asf"));
            ChantHeaders chantHeaders = new ChantHeaders(AddEntry(audioBig, "chants.bin"));
            AddChant(chantHeaders, "red_lions", EChantType.Team, 1, EChantEvent.Generic);
            AddChant(chantHeaders, "red_lions", EChantType.Team, 1, EChantEvent.Goal_Celebration);
            AddChant(chantHeaders, "blue_stars", EChantType.Team, 2, EChantEvent.Anthem);
            AddChant(chantHeaders, "england_bg", EChantType.Region, 0, EChantEvent.Background);
            AddChant(chantHeaders, "rossi_song", EChantType.Player, 1, EChantEvent.Player_Celebration);
            AddChant(chantHeaders, "league_tune", EChantType.League, 1, EChantEvent.Music);
            chantHeaders.Save();

            SongHeaders songs = new SongHeaders(AddEntry(audioBig, "songlist.bin"));
            for (int k = 0; k < 42; k++)
                songs.Add(new SongHeader("song" + k.ToString("00"), "Artist " + k, "Title " + k, "Album " + k));
            songs.Save();
            for (int k = 0; k < 3; k++)
                SaveSound(Tone(400 + 50 * k, 1500), Path.Combine(folder, "song" + k.ToString("00") + ".sng"));

            string hdrPath = Path.Combine(folder, "hdr_eng.big");
            FifaBigFile hdrBig = new FifaBigFile(hdrPath);
            FifaBigFile datBig = new FifaBigFile(Path.Combine(folder, "dat_eng.big"));
            string[] speech = { "pn0001", "tn0001", "sn0001", "ln0001", "crowd_goal" };
            for (int i = 0; i < speech.Length; i++)
            {
                SoundCollection sounds = MakeSpeech(AddEntry(datBig, speech[i] + ".dat"), 500 + 100 * i);
                sounds.Save();
                CommentaryHeader header = new CommentaryHeader(speech[i]);
                header.Rebuild(sounds);
                header.theFifaFile = AddEntry(hdrBig, header.HdrFileName);
                header.Save();
            }
            datBig.Save();
            hdrBig.Save();
            audioBig.ImportNewFile(hdrPath, true);
            audioBig.Save();

            // The 08 layout is the 09 one without its leading version word.
            string oldPath = Path.Combine(folder, "08sample/pn0002");
            SoundCollection oldSounds = MakeSpeech(new FifaFile("pn0002.dat", new byte[0]), 1200);
            oldSounds.Save(oldPath + ".dat");
            CommentaryHeader oldHeader = new CommentaryHeader("pn0002");
            oldHeader.Rebuild(oldSounds);
            oldHeader.Save(oldPath + ".hdr");
            byte[] bytes = File.ReadAllBytes(oldPath + ".hdr");
            byte[] oldBytes = new byte[bytes.Length - 4];
            Array.Copy(bytes, 4, oldBytes, 0, oldBytes.Length);
            File.WriteAllBytes(oldPath + ".hdr", oldBytes);
        }

        private static FifaFile AddEntry(FifaBigFile big, string name)
        {
            FifaFile file = new FifaFile(name, new byte[0]);
            big.Files.Add(file);
            return file;
        }

        private static void AddChant(ChantHeaders chantHeaders, string name, EChantType type, int id, EChantEvent chantEvent)
        {
            ChantHeader header = new ChantHeader();
            header.Name = name;
            header.ChantType = type;
            header.Id = id;
            header.Event = chantEvent;
            chantHeaders.Add(header);
        }

        /// <summary>
        /// Three short samples of rising pitch.
        /// </summary>
        private static SoundCollection MakeSpeech(FifaFile datFile, int frequency)
        {
            SoundCollection sounds = new SoundCollection(datFile);
            for (int j = 0; j < 3; j++)
                sounds.Add(Tone(frequency + 50 * j, 300));
            return sounds;
        }

        /// <summary>
        /// A sine wave, 22050 Hz, mono, 16 bits.
        /// </summary>
        private static Sound Tone(int frequency, int milliseconds)
        {
            int n = 22050 * milliseconds / 1000;
            byte[] data = new byte[2 * n];
            for (int i = 0; i < n; i++)
            {
                short value = (short)(8000 * Math.Sin(2 * Math.PI * frequency * i / 22050.0));
                data[2 * i] = (byte)value;
                data[2 * i + 1] = (byte)(value >> 8);
            }
            return new Sound(22050, 1, 16, data);
        }

        private static void SaveSound(Sound sound, string fileName)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(fileName)))
                sound.Save(w);
        }
    }
}
