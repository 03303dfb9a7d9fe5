// Stand-in for Unity's audio (AudioClip, AudioSource) and for the phone's microphone (Microphone): not
// Unity and no sound device. Microphone.Start hands back the 16-bit PCM WAV file that the setting
// MICROPHONE_WAV names as a looping clip, or null when it names none (a phone with no microphone).
// AudioSource.Play prints what would sound and plays the clip along the game time, so that
// GetOutputData gives the samples at the current play position.
using System;
using System.IO;
using StandIn;

namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		internal float[] data;

		public int samples { get; private set; }
		public int channels { get; private set; }
		public int frequency { get; private set; }

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			return new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency, data = new float[lengthSamples * channels] };
		}

		public bool SetData(float[] data, int offsetSamples)
		{
			Array.Copy(data, 0, this.data, offsetSamples * channels, Math.Min(data.Length, this.data.Length - offsetSamples * channels));
			return true;
		}
	}

	public class AudioSource : Behaviour
	{
		bool playing;
		float playedAt;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }

		public void Play()
		{
			playing = true;
			playedAt = Time.time;
			Engine.Print("Sound: " + name + " plays " + (clip == null ? "nothing" : clip.name) + " at volume " + volume.ToString("0.##"));
		}

		// The newest samples before the play position, scaled by the volume; silence when not sounding.
		public void GetOutputData(float[] samples, int channel)
		{
			Array.Clear(samples, 0, samples.Length);
			if (!playing || !enabled || clip == null || clip.samples == 0) return;
			int position = (int)((Time.time - playedAt) * clip.frequency);
			for (int i = 0; i < samples.Length; i++)
			{
				int s = position - samples.Length + i;
				if (loop) s = ((s % clip.samples) + clip.samples) % clip.samples;
				if (s >= 0 && s < clip.samples) samples[i] = clip.data[s * clip.channels + channel] * volume;
			}
		}
	}

	public static class Microphone
	{
		internal static AudioClip recording;
		static float startedAt;

		public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
		{
			string path = Environment.GetEnvironmentVariable("MICROPHONE_WAV");
			if (string.IsNullOrEmpty(path)) return null;
			recording = ReadWav(path);
			startedAt = Time.time;
			return recording;
		}

		// The sample after the newest one recorded: the device has recorded up to the current game time.
		public static int GetPosition(string deviceName)
		{
			if (recording == null) return 0;
			return ((int)((Time.time - startedAt) * recording.frequency) + 1) % recording.samples;
		}

		static AudioClip ReadWav(string path)
		{
			byte[] wav = File.ReadAllBytes(path);
			int channels = 1, rate = 44100, bits = 0;
			for (int at = 12; at + 8 <= wav.Length;)
			{
				string id = System.Text.Encoding.ASCII.GetString(wav, at, 4);
				int size = BitConverter.ToInt32(wav, at + 4);
				if (id == "fmt ")
				{
					channels = BitConverter.ToInt16(wav, at + 10);
					rate = BitConverter.ToInt32(wav, at + 12);
					bits = BitConverter.ToInt16(wav, at + 22);
				}
				else if (id == "data")
				{
					if (bits != 16) throw new InvalidDataException(path + " is not 16-bit PCM");
					int count = Math.Min(size, wav.Length - at - 8) / 2 / channels;
					float[] samples = new float[count];
					for (int i = 0; i < count; i++) samples[i] = BitConverter.ToInt16(wav, at + 8 + i * channels * 2) / 32768f;
					AudioClip clip = AudioClip.Create("Microphone", count, 1, rate, false);
					clip.SetData(samples, 0);
					return clip;
				}
				at += 8 + size + (size & 1);
			}
			throw new InvalidDataException(path + " holds no WAV data");
		}
	}
}
