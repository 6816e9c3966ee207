using System;
using System.Collections.Generic;
using UnityEngine;

namespace Sh.Audio
{
	/// <summary>
	/// Plays the game's music and sounds, read as Main.Instance.Audio. Loaded sound clips are
	/// cached by sound id until a reload resets them.
	/// </summary>
	public class AudioManager : MonoBehaviour
	{
		private readonly Dictionary<string, AudioClip> _cachedSounds = new Dictionary<string, AudioClip>();
		private string _musicId;

		/// <summary>
		/// Plays a sound once, at the volume and after the delay of its audio data; its clip is loaded from
		/// Resources/Sounds on first use. An id without audio data plays nothing, nor does any while
		/// sounds are off.
		/// </summary>
		public void PlaySound(string soundId)
		{
			Play(soundId, false);
		}

		/// <summary>
		/// Plays a music in a loop, at the volume of its audio data, after the music before it.
		/// </summary>
		public void PlayMusic(string musicId)
		{
			SwitchOffMusic();
			_musicId = musicId;
			Play(musicId, true);
		}

		private void Play(string id, bool loop)
		{
			if (!SoundsEnabled)
			{
				return;
			}
			AudioData data = AudioDataCollection.Instance.Find(id);
			AudioClip clip;
			if (!_cachedSounds.TryGetValue(id, out clip))
			{
				clip = data.IsFake ? null : Resources.Load<AudioClip>("Sounds/" + data.FileWithoutExtension);
				_cachedSounds[id] = clip;
			}
			if (clip == null)
			{
				return;
			}
			// A source whose sound has ended plays the next one.
			AudioSource source = Array.Find(GetComponents<AudioSource>(), finished => !finished.isPlaying)
				?? gameObject.AddComponent<AudioSource>();
			source.clip = clip;
			source.loop = loop;
			source.volume = data.Volume / 100f;
			source.PlayDelayed(data.Delay);
		}

		/// <summary>
		/// Stops the music: the looping sources, as sounds play once.
		/// </summary>
		public void SwitchOffMusic()
		{
			_musicId = null;
			foreach (AudioSource source in GetComponents<AudioSource>())
			{
				if (source.loop)
				{
					source.Stop();
				}
			}
		}

		private const string SoundsEnabledKey = "AudioManager.SoundsEnabled";

		/// <summary>
		/// Told the new value whenever sounds are switched on or off.
		/// </summary>
		public event Action<bool> OnSoundsEnabled;

		/// <summary>
		/// Whether sounds are on (kept on the device; on by default); switched off, what plays stops;
		/// switched on, the music that was playing plays again.
		/// </summary>
		public bool SoundsEnabled
		{
			get { return SharedData.Common.LoadBool(SoundsEnabledKey, true); }
			set
			{
				if (value == SoundsEnabled)
				{
					return;
				}
				SharedData.Common.SaveBool(SoundsEnabledKey, value);
				if (!value)
				{
					foreach (AudioSource source in GetComponents<AudioSource>())
					{
						source.Stop();
					}
				}
				else if (_musicId != null)
				{
					PlayMusic(_musicId);
				}
				if (OnSoundsEnabled != null)
				{
					OnSoundsEnabled(value);
				}
			}
		}

		public void ResetCachedSounds()
		{
			_cachedSounds.Clear();
		}
	}
}
