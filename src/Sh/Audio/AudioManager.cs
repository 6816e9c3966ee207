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

		public void ResetCachedSounds()
		{
			_cachedSounds.Clear();
		}
	}
}
