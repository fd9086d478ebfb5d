// Stand-in for the Windows-only System.Speech synthesizer: it hands the text to Debian's espeak-ng.
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer
    {
        public void Speak(string textToSpeak)
        {
            var start = new ProcessStartInfo("espeak-ng");
            start.ArgumentList.Add(textToSpeak);
            using (Process espeak = Process.Start(start))
            {
                espeak.WaitForExit();
            }
        }
    }
}
