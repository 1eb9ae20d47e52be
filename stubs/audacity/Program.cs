// Stand-in for audacity, the sound editor: opens the wave it is given (relative to the working
// folder), halves its volume, saves it in place and exits. 8-bit samples are unsigned around
// 128, 16-bit ones signed little-endian.
using FifaLibrary09;

namespace Audacity
{
    public class Program
    {
        static void Main(string[] args)
        {
            Sound sound = new Sound();
            sound.LoadWave(args[0]);
            byte[] data = sound.Data;
            if (sound.BitsPerSample == 8)
            {
                for (int i = 0; i < data.Length; i++)
                    data[i] = (byte)(128 + (data[i] - 128) / 2);
            }
            else
            {
                for (int i = 0; i + 1 < data.Length; i += 2)
                {
                    short value = (short)((short)(data[i] | (data[i + 1] << 8)) / 2);
                    data[i] = (byte)value;
                    data[i + 1] = (byte)(value >> 8);
                }
            }
            sound.SaveWave(args[0]);
        }
    }
}
