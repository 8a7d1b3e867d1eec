// Stand-in for the Unity engine: audio with no sound device; a source only keeps what it was told to play.
using System.Collections.Generic;

namespace UnityEngine {
	public class AudioClip {
		private System.Int32 lengthSamples;
		private System.Int32 frequency;
		public System.String name;

		/// <summary>A blank clip of the given samples; its length in seconds is samples / frequency.</summary>
		public static AudioClip Create(System.String name, System.Int32 lengthSamples, System.Int32 channels, System.Int32 frequency, System.Boolean stream) {
			return new AudioClip { name = name, lengthSamples = lengthSamples, frequency = frequency };
		}

		public System.Single length => (System.Single)lengthSamples / frequency;
	}

	public class AudioSource : Behaviour {
		public System.Single volume = 1f;
		/// <summary>What this source was told to play, with its volume then; Play() has no clip here.</summary>
		public readonly List<(AudioClip clip, System.Single volume)> played = new List<(AudioClip, System.Single)>();

		public void Play() {
			played.Add((null, volume));
		}

		public void PlayOneShot(AudioClip clip) {
			played.Add((clip, volume));
		}
	}
}
