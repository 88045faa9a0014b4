/*
 * Speaks news text through one of two engines chosen by an API mode. Mode 0 uses the System.Speech
 * synthesizer directly; any other value synthesizes with the OneCore synthesizer into a stream
 * that a shared MediaPlayer plays. InitializeSynthesizer must run first, and if it failed,
 * speechErrorMessage stays set and Speak, Stop and GetVoiceNames return without acting. A counter
 * shared by SpeakNew and Stop discards OneCore audio whose synthesis finished after a later Speak
 * or Stop.
 */
using System;
using System.Collections.Generic;
using Windows.Media.Core;
using Windows.Media.Playback;
using Windows.Media.SpeechSynthesis;
using OldSynthesizer = System.Speech.Synthesis.SpeechSynthesizer;
using NewSynthesizer = Windows.Media.SpeechSynthesis.SpeechSynthesizer;

namespace RssNewsFlash;

/// <summary>
/// 速報発声（0:.NET Framework の System.Speech、1:Windows の OneCore 音声）
/// </summary>
internal static class ClassTextToSpeech
{
    /// <summary>
    /// 音声合成を準備できなかった場合のエラー内容（準備できた場合は null）
    /// </summary>
    public static string speechErrorMessage;

    private static OldSynthesizer synthesizerOld;   // .NET Framework 用
    private static string defaultVoiceNameOld;      // .NET Framework の既定の音声名
    private static NewSynthesizer synthesizerNew;   // OneCore 用
    private static MediaPlayer mediaPlayer;         // OneCore の音声を再生する
    private static int speakCount;                  // 発声・停止の回数（合成中に止められた OneCore の発声を再生しないため）

    /// <summary>
    /// 両方の音声合成を準備します
    /// </summary>
    public static void InitializeSynthesizer()
    {
        try
        {
            synthesizerOld = new OldSynthesizer();
            synthesizerOld.SetOutputToDefaultAudioDevice();
            defaultVoiceNameOld = synthesizerOld.Voice.Name;
            synthesizerNew = new NewSynthesizer();
            mediaPlayer = new MediaPlayer();
            speechErrorMessage = null;
        }
        catch (Exception ex)
        {
            // A failure at any step leaves the earlier fields set, but every other method checks
            // only this non-null message.
            speechErrorMessage = ex.Message;
        }
    }

    /// <summary>
    /// 設定された API と音声で非同期に発声します
    /// </summary>
    public static void Speak(string text)
    {
        Speak(text, FormMain.speechApiMode, FormMain.speechApiMode == 0 ? FormMain.speechVoiceNameOld : FormMain.speechVoiceNameNew);
    }

    /// <summary>
    /// 指定した API と音声で非同期に発声します（音声が空または見つからない場合は既定の音声）
    /// </summary>
    public static void Speak(string text, int apiMode, string voiceName)
    {
        if (speechErrorMessage != null)
        {
            return;
        }

        if (apiMode == 0)
        {
            // An empty or uninstalled name falls back to the voice that was current when the
            // synthesizer was created.
            synthesizerOld.SelectVoice(Array.IndexOf(GetVoiceNames(0), voiceName) >= 0 ? voiceName : defaultVoiceNameOld);
            synthesizerOld.SpeakAsync(text);
        }
        else
        {
            VoiceInformation voice = NewSynthesizer.DefaultVoice;
            foreach (VoiceInformation v in NewSynthesizer.AllVoices)
            {
                // There is no break, so if display names repeat, the last match wins; no match
                // keeps the default voice.
                if (v.DisplayName == voiceName)
                {
                    voice = v;
                }
            }
            // This returns as soon as SpeakNew reaches its await, before the synthesis ends.
            SpeakNew(text, voice);
        }
    }

    /// <summary>
    /// OneCore で音声を合成して再生します
    /// </summary>
    private static async void SpeakNew(string text, VoiceInformation voice)
    {
        int count = ++speakCount;
        synthesizerNew.Voice = voice;
        SpeechSynthesisStream stream = await synthesizerNew.SynthesizeTextToStreamAsync(text);
        // Example: Speak takes count 1, then Stop raises speakCount to 2 during the await, so 1 !=
        // 2 and nothing plays. Two quick Speak calls likewise play only the second.
        if (count != speakCount)
        {
            return; // 合成中に止められたか、次の発声が始まった
        }
        mediaPlayer.Source = MediaSource.CreateFromStream(stream, stream.ContentType);
        mediaPlayer.Play();
    }

    /// <summary>
    /// 発声を止めます
    /// </summary>
    public static void Stop()
    {
        if (speechErrorMessage != null)
        {
            return;
        }

        speakCount++;
        synthesizerOld.SpeakAsyncCancelAll();
        // Pause halts OneCore audio that is already playing; the counter bump above covers audio
        // still being synthesized.
        mediaPlayer.Pause();
    }

    /// <summary>
    /// 指定した API の音声名の一覧を返します（0:.NET Framework、1:OneCore）
    /// </summary>
    public static string[] GetVoiceNames(int apiMode)
    {
        List<string> names = new();
        if (speechErrorMessage != null)
        {
            return names.ToArray();
        }

        if (apiMode == 0)
        {
            foreach (System.Speech.Synthesis.InstalledVoice v in synthesizerOld.GetInstalledVoices())
            {
                names.Add(v.VoiceInfo.Name);
            }
        }
        else
        {
            foreach (VoiceInformation v in NewSynthesizer.AllVoices)
            {
                names.Add(v.DisplayName);
            }
        }
        return names.ToArray();
    }
}
