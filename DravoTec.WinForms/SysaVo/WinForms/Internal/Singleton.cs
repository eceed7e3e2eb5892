namespace SysaVo.WinForms.Internal
{
	/// <summary>
	/// The one shared instance of <typeparamref name="T"/>, created on first use.
	/// </summary>
	public static class Singleton<T> where T : new()
	{
		private static readonly object sync = new object();
		private static T instance;
		private static bool created;

		public static T Instance
		{
			get
			{
				if (!created)
				{
					lock (sync)
					{
						if (!created)
						{
							instance = new T();
							created = true;
						}
					}
				}
				return instance;
			}
		}
	}
}
