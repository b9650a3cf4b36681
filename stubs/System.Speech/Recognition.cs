// Stand-in for System.Speech.Recognition (System.Speech is not part of Mono): there is no microphone here,
// so the engine accepts the grammar and the start calls and never raises SpeechRecognized.
namespace System.Speech.Recognition
{
    public enum RecognizeMode { Single, Multiple }

    public class Choices
    {
        public void Add(params string[] phrases) { }
    }

    public class GrammarBuilder
    {
        public void Append(Choices alternateChoices) { }
    }

    public class Grammar
    {
        public Grammar(GrammarBuilder builder) { }
    }

    public class RecognitionResult
    {
        public string Text { get; internal set; }
    }

    public class SpeechRecognizedEventArgs : EventArgs
    {
        public RecognitionResult Result { get; internal set; }
    }

    public class SpeechRecognitionEngine
    {
#pragma warning disable CS0067 // no audio input: never raised
        public event EventHandler<SpeechRecognizedEventArgs> SpeechRecognized;
#pragma warning restore CS0067

        public void LoadGrammarAsync(Grammar grammar) { }

        public void SetInputToDefaultAudioDevice() { }

        public void RecognizeAsync(RecognizeMode mode) { }
    }
}
