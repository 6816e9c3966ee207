/*
 * Builds one audio entry from a JSON node. It requires id and file and defaults volume to 100,
 * pitch to 1 and delay to 0. CreateEmpty makes a flagged placeholder with an empty file.
 */
using System;
using System.IO;
using JetBrains.Annotations;
using Sh.Utils.Log;
using SimpleJSON;

namespace Sh.Audio
{
	public class AudioData
	{
		public AudioData(JSONNode node)
		{
			// A missing id or file throws, so callers parsing a list must catch.
			if (node["id"] == null)
			{
				throw new Exception("Audio data not contains id " + node);
			}
			Id = node["id"].AsString;

			if (node["file"] == null)
			{
				throw new Exception("Audio data not contains file " + node);
			}
			File = node["file"].AsString;
			
			Volume = node["volume"] != null ? node["volume"].AsFloat : 100;
			
			Pitch = node["pitch"] != null ? node["pitch"].AsFloat : 1;

			if (node["delay"] != null) {
				Delay = node["delay"].AsFloat;
			}
		}

		public float Delay { get; private set; }

		public string File { get; private set; }

		public float Volume { get; private set; }

		public float Pitch { get; private set; }

		public string Id { get; private set; }

		public string FileWithoutExtension
		{
			get
			{
				if (_fake) {
					return string.Empty;
				}
				// Cuts File at the first occurrence of its extension, so "a/b.ogg" gives "a/b". A
				// file without an extension gives an empty string, because IndexOf of an empty
				// string returns 0.
				return File.Substring(0, File.IndexOf(Path.GetExtension(File), StringComparison.Ordinal));
			}
		}

		public bool IsFake
		{
			get
			{
				return _fake;
			}
		}

		public static AudioData CreateEmpty(string id)
		{
			var node = new JSONClass();
			node["id"] = new JSONDataString(id);
			node["file"] = new JSONDataString(string.Empty);
			var res = new AudioData(node){_fake = true};
			return res;
		}

		private bool _fake;
	}
}
