// Stand-in for Managed DirectX's Microsoft.DirectX.AudioVideoPlayback.Audio: no audio device.
// It reads the wave it is given, counts as playing for the wave's length (a Windows Forms timer,
// so Ending comes on the thread that made the object) and then raises Ending.
using System;
using System.Windows.Forms;
using FifaLibrary09;

namespace Microsoft.DirectX.AudioVideoPlayback
{
    public class Audio
    {
        private Timer m_Timer = new Timer();
        private bool m_Playing;

        public event EventHandler Ending;

        public bool Playing
        {
            get { return m_Playing; }
        }

        public Audio(string fileName, bool autoRun)
        {
            m_Timer.Tick += new EventHandler(Timer_Tick);
            Open(fileName, autoRun);
        }

        /// <summary>
        /// Loads the wave and stops; it does not start playing.
        /// </summary>
        public void Open(string fileName)
        {
            Open(fileName, false);
        }

        /// <summary>
        /// Loads the wave, stopping what was playing, and plays it when autoRun is true.
        /// </summary>
        public void Open(string fileName, bool autoRun)
        {
            Sound sound = new Sound();
            sound.LoadWave(fileName);
            int bytesPerSecond = sound.SampleRate * sound.Channels * sound.BitsPerSample / 8;
            m_Timer.Stop();
            m_Timer.Interval = (int)Math.Max(1, sound.Data.Length * 1000L / bytesPerSecond);
            m_Playing = autoRun;
            if (autoRun) m_Timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            m_Timer.Stop();
            m_Playing = false;
            if (Ending != null) Ending(this, EventArgs.Empty);
        }
    }
}
