// Stand-in for Windows' OneCore speech (Windows.Media.SpeechSynthesis, Windows.Media.Core, Windows.Media.Playback
// from the Windows SDK contracts; not available here). Only the members ClassTextToSpeech calls; the async
// operations return Task<T> instead of IAsyncOperation<T>. Playback is written to the console.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Windows.Media.SpeechSynthesis
{
    public sealed class SpeechSynthesizer
    {
        public static IReadOnlyList<VoiceInformation> AllVoices { get; } =
            new[] { new VoiceInformation("Microsoft Ayumi"), new VoiceInformation("Microsoft David") };

        public static VoiceInformation DefaultVoice => AllVoices[0];

        public VoiceInformation Voice { get; set; } = DefaultVoice;

        public Task<SpeechSynthesisStream> SynthesizeTextToStreamAsync(string text) =>
            Task.FromResult(new SpeechSynthesisStream(text, Voice.DisplayName));
    }

    public sealed class VoiceInformation
    {
        internal VoiceInformation(string displayName) => DisplayName = displayName;

        public string DisplayName { get; }
    }

    public sealed class SpeechSynthesisStream
    {
        internal SpeechSynthesisStream(string text, string voiceName)
        {
            Text = text;
            VoiceName = voiceName;
        }

        internal string Text { get; }
        internal string VoiceName { get; }

        public string ContentType => "audio/wav";
    }
}

namespace Windows.Media.Core
{
    public sealed class MediaSource
    {
        internal SpeechSynthesis.SpeechSynthesisStream Stream { get; private set; }

        // The real one takes any IRandomAccessStream.
        public static MediaSource CreateFromStream(SpeechSynthesis.SpeechSynthesisStream stream, string contentType) =>
            new() { Stream = stream };
    }
}

namespace Windows.Media.Playback
{
    public sealed class MediaPlayer
    {
        // The real one is an IMediaPlaybackSource.
        public Core.MediaSource Source { get; set; }

        public void Play() => Console.WriteLine($"[OneCore] speak ({Source.Stream.VoiceName}): {Source.Stream.Text}");

        public void Pause() => Console.WriteLine("[OneCore] stop");
    }
}
