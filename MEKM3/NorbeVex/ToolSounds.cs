/*
 * Plays WAV sounds embedded in the assembly and keeps one SoundPlayer per short name in a shared
 * cache. GetSound loads a missing sound on first use, while PreloadSounds rebuilds the whole cache
 * from the assembly's matching resources. Bubble and Alarm both play through GetSound.
 */
using System.Collections.Generic;
using System.Media;
using System.Reflection;

namespace NorbeVex
{
	public static class ToolSounds
	{

		#region static

		/// <summary>
		/// Keys are exact and case-sensitive; on a miss the resource name is built as prefix plus
		/// name plus ".wav".
		/// </summary>
		private static SoundPlayer GetSound(string name)
		{
			if (soundCash.ContainsKey(name))
			{
				return soundCash[name];
			}

			SoundPlayer ret = new SoundPlayer(Assembly.GetExecutingAssembly().GetManifestResourceStream(soundPath + name + ".wav"));
			soundCash.Add(name, ret);
			return ret;
		}

		#endregion

		private static Dictionary<string, SoundPlayer> soundCash = new Dictionary<string, SoundPlayer>();

		private static string soundPath = "NorbeVex.Sounds.";

		public static void PreloadSounds()
		{
			// Clearing first lets repeated calls refill the cache without Add throwing on keys
			// already present.
			soundCash.Clear();
			// Cache keys drop the prefix and the four-character extension, e.g.
			// "NorbeVex.Sounds.bubble.wav" becomes "bubble". The length check needs at least one
			// name character.
			int fileNameOfs = soundPath.Length + 4;
			foreach (string resName in Assembly.GetExecutingAssembly().GetManifestResourceNames())
			{
				if (resName.Length > fileNameOfs && resName.StartsWith(soundPath) && resName.EndsWith(".WAV", System.StringComparison.OrdinalIgnoreCase))
				{
					SoundPlayer sp = new SoundPlayer(Assembly.GetExecutingAssembly().GetManifestResourceStream(resName));
					soundCash.Add(resName.Substring(soundPath.Length, resName.Length - fileNameOfs), sp);
				}
			}
		}
		public static void Bubble()
		{
			// Play starts the sound and returns without waiting for it to finish.
			GetSound("bubble").Play();
		}

		public static void Alarm()
		{
			GetSound("alarm").Play();
		}
	}
}
