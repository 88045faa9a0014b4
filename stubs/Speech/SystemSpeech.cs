// Stand-in for System.Speech.dll (the .NET Framework's speech engine, Windows only; Mono has none).
// Only the members ClassTextToSpeech calls. Speech is written to the console instead of the audio device.
using System;
using System.Collections.ObjectModel;

namespace System.Speech.Synthesis;

public class SpeechSynthesizer
{
    private static readonly string[] voiceNames = { "Microsoft Haruka Desktop", "Microsoft Zira Desktop" };

    public VoiceInfo Voice { get; private set; } = new(voiceNames[0]);

    public ReadOnlyCollection<InstalledVoice> GetInstalledVoices() =>
        Array.AsReadOnly(Array.ConvertAll(voiceNames, n => new InstalledVoice(new VoiceInfo(n))));

    public void SelectVoice(string name) => Voice = new VoiceInfo(name);

    public void SetOutputToDefaultAudioDevice() { }

    // The real one returns a Prompt, which ClassTextToSpeech does not use.
    public void SpeakAsync(string textToSpeak) => Console.WriteLine($"[System.Speech] speak ({Voice.Name}): {textToSpeak}");

    public void SpeakAsyncCancelAll() => Console.WriteLine("[System.Speech] stop");
}

public class InstalledVoice
{
    internal InstalledVoice(VoiceInfo voiceInfo) => VoiceInfo = voiceInfo;

    public VoiceInfo VoiceInfo { get; }
}

public class VoiceInfo
{
    internal VoiceInfo(string name) => Name = name;

    public string Name { get; }
}
