/*
 * Keeps one shared instance of each derived type T per string key, building it on first request
 * with the parameterless constructor and storing its key. Static fields are separate for each
 * closed type T.
 */
using System.Collections.Generic;

namespace SysaVo.WinForms.Internal
{
	public abstract class Multiton<T> where T : Multiton<T>, new()
	{
		private static object objectSync;
		private static Dictionary<string, T> instances;
		private string multitonKey;

		public string MultitonKey
		{
			get
			{
				return this.multitonKey;
			}
			private set
			{
				this.multitonKey = value;
			}
		}

		public static T GetInstance(string key)
		{
			T instance;
			// Lookup and creation share one lock, so concurrent callers with the same key get the
			// same instance. A null key makes the dictionary throw.
			lock (Multiton<T>.objectSync)
			{
					if (!Multiton<T>.instances.TryGetValue(key, out instance))
					{
						instance = new T();
						instance.MultitonKey = key;
						Multiton<T>.instances.Add(key, instance);
					}
			}

			return instance;
		}

		static Multiton()
		{
			Multiton<T>.objectSync = new object();
			Multiton<T>.instances = new Dictionary<string,T>();
		}
	}
}
