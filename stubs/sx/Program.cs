// Stand-in for sx, the game maker's sound converter. It converts for real between a PCM wave
// and the sound-stream layout of FifaLibrary09's Sound (.asf chants, .sng songs):
//   sx -sndstream in.wav -=out.asf
//   sx -wave in.asf -=out.wav   (or in.sng)
// Relative names are taken from the working folder, as SoundMaster runs it.
using System;
using System.IO;
using FifaLibrary09;

namespace Sx
{
    public class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3 || !args[2].StartsWith("-="))
            {
                Console.Error.WriteLine("usage: sx -sndstream in.wav -=out.asf | sx -wave in.asf -=out.wav");
                return 1;
            }
            string output = args[2].Substring(2);
            Sound sound = new Sound();
            if (args[0] == "-sndstream")
            {
                sound.LoadWave(args[1]);
                using (BinaryWriter w = new BinaryWriter(File.Create(output)))
                    sound.Save(w);
            }
            else
            {
                sound.Load(args[1]);
                sound.SaveWave(output);
            }
            return 0;
        }
    }
}
