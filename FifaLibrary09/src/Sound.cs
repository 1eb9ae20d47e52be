using System.IO;
using System.Text;

namespace FifaLibrary09
{
    /// <summary>
    /// One sound in the game's sound-stream layout: an .asf chant, an .sng song or one sample of a
    /// commentary .dat. Layout (little-endian): "SNDS", the sample rate (int32), the channels and
    /// the bits per sample (int16 each), the size of the data (int32), then the PCM data. sx
    /// converts between this layout and a PCM wave file through LoadWave and SaveWave.
    /// </summary>
    public class Sound
    {
        private static readonly byte[] c_Signature = Encoding.ASCII.GetBytes("SNDS");

        private int m_SampleRate;
        private short m_Channels;
        private short m_BitsPerSample;
        private byte[] m_Data;

        public int SampleRate
        {
            get { return m_SampleRate; }
        }
        public short Channels
        {
            get { return m_Channels; }
        }
        public short BitsPerSample
        {
            get { return m_BitsPerSample; }
        }
        /// <summary>
        /// The PCM samples, interleaved by channel.
        /// </summary>
        public byte[] Data
        {
            get { return m_Data; }
        }
        /// <summary>
        /// The bytes Save writes.
        /// </summary>
        public int Size
        {
            get { return 16 + m_Data.Length; }
        }

        public Sound()
        {
        }

        public Sound(int sampleRate, short channels, short bitsPerSample, byte[] data)
        {
            m_SampleRate = sampleRate;
            m_Channels = channels;
            m_BitsPerSample = bitsPerSample;
            m_Data = data;
        }

        public Sound(BinaryReader r)
        {
            Load(r);
        }

        /// <summary>
        /// Reads a sound-stream file such as one made by sx -sndstream.
        /// </summary>
        public void Load(string fileName)
        {
            using (BinaryReader r = new BinaryReader(File.OpenRead(fileName)))
                Load(r);
        }

        private void Load(BinaryReader r)
        {
            r.ReadBytes(4);
            m_SampleRate = r.ReadInt32();
            m_Channels = r.ReadInt16();
            m_BitsPerSample = r.ReadInt16();
            m_Data = r.ReadBytes(r.ReadInt32());
        }

        public void Save(BinaryWriter w)
        {
            w.Write(c_Signature);
            w.Write(m_SampleRate);
            w.Write(m_Channels);
            w.Write(m_BitsPerSample);
            w.Write(m_Data.Length);
            w.Write(m_Data);
        }

        /// <summary>
        /// Reads a PCM wave file: the "fmt " chunk gives the format and the "data" chunk the
        /// samples; other chunks are skipped.
        /// </summary>
        public void LoadWave(string fileName)
        {
            using (BinaryReader r = new BinaryReader(File.OpenRead(fileName)))
            {
                // "RIFF", the size and "WAVE"
                r.BaseStream.Position = 12;
                byte[] data = null;
                while (data == null)
                {
                    string chunkId = Encoding.ASCII.GetString(r.ReadBytes(4));
                    int chunkSize = r.ReadInt32();
                    long next = r.BaseStream.Position + chunkSize + (chunkSize & 1);
                    if (chunkId == "fmt ")
                    {
                        r.ReadInt16();
                        m_Channels = r.ReadInt16();
                        m_SampleRate = r.ReadInt32();
                        r.ReadInt32();
                        r.ReadInt16();
                        m_BitsPerSample = r.ReadInt16();
                    }
                    else if (chunkId == "data")
                    {
                        data = r.ReadBytes(chunkSize);
                    }
                    r.BaseStream.Position = next;
                }
                m_Data = data;
            }
        }

        /// <summary>
        /// Writes a PCM wave file: "RIFF" header, a 16-byte "fmt " chunk and the "data" chunk.
        /// </summary>
        public void SaveWave(string fileName)
        {
            int blockAlign = m_Channels * m_BitsPerSample / 8;
            using (BinaryWriter w = new BinaryWriter(File.Create(fileName)))
            {
                w.Write(Encoding.ASCII.GetBytes("RIFF"));
                w.Write(36 + m_Data.Length);
                w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                w.Write(16);
                w.Write((short)1);
                w.Write(m_Channels);
                w.Write(m_SampleRate);
                w.Write(m_SampleRate * blockAlign);
                w.Write((short)blockAlign);
                w.Write(m_BitsPerSample);
                w.Write(Encoding.ASCII.GetBytes("data"));
                w.Write(m_Data.Length);
                w.Write(m_Data);
            }
        }
    }
}
