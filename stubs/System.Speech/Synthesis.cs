// Stand-in for System.Speech.Synthesis.SpeechSynthesizer (System.Speech is not part of Mono):
// speaks, or writes a wave file, through Debian's espeak-ng; does nothing when espeak-ng is not installed.
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer
    {
        private int rate;
        private int volume = 100;
        private string waveFile;
        private Process current;

        // -10..10, mapped to espeak-ng words per minute (85..265, default 175)
        public int Rate
        {
            get { return rate; }
            set
            {
                if (value < -10 || value > 10) throw new ArgumentOutOfRangeException("value");
                rate = value;
            }
        }

        // 0..100, passed as espeak-ng amplitude
        public int Volume
        {
            get { return volume; }
            set
            {
                if (value < 0 || value > 100) throw new ArgumentOutOfRangeException("value");
                volume = value;
            }
        }

        public void SetOutputToWaveFile(string path)
        {
            waveFile = path;
        }

        public void SetOutputToDefaultAudioDevice()
        {
            waveFile = null;
        }

        public void Speak(string textToSpeak)
        {
            Process p = Start(textToSpeak);
            if (p != null) p.WaitForExit();
        }

        public void SpeakAsync(string textToSpeak)
        {
            current = Start(textToSpeak);
        }

        public void Pause()
        {
            Signal("-STOP");
        }

        public void Resume()
        {
            Signal("-CONT");
        }

        private Process Start(string text)
        {
            string args = "-s " + (175 + rate * 9) + " -a " + volume
                + (text.Any(c => c >= '\u4e00' && c <= '\u9fff') ? " -v cmn" : "")
                + (waveFile != null ? " -w \"" + waveFile + "\"" : "") + " --stdin";
            ProcessStartInfo psi = new ProcessStartInfo("espeak-ng", args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true
            };
            try
            {
                Process p = Process.Start(psi);
                p.StandardInput.Write(text);
                p.StandardInput.Close();
                return p;
            }
            catch (Win32Exception)
            {
                return null; // espeak-ng not installed
            }
        }

        private void Signal(string sig)
        {
            if (current != null && !current.HasExited)
                Process.Start("kill", sig + " " + current.Id).WaitForExit();
        }
    }
}
