using Microsoft.Win32;

namespace MEKM3.Remote.Client {
	/// <summary>
	/// The registry hives by their Win32 handle values.
	/// </summary>
	public enum RegHive : uint {
		HKEY_CLASSES_ROOT = 0x80000000,
		HKEY_CURRENT_USER = 0x80000001,
		HKEY_LOCAL_MACHINE = 0x80000002,
		HKEY_USERS = 0x80000003,
	}

	/// <summary>
	/// Reads values from the 64-bit view of the registry, also from a 32-bit process, where the
	/// plain Registry keys show the Wow6432Node view.
	/// </summary>
	public static class RegistryWOW6432 {
		/// <summary>
		/// Returns the multi-string value PropertyName of KeyName in the 64-bit view of Hive, or null
		/// when the key or the value does not exist.
		/// </summary>
		public static string[] GetRegKey64(RegHive Hive, string KeyName, string PropertyName) {
			using (RegistryKey baseKey = RegistryKey.OpenBaseKey(ToRegistryHive(Hive), RegistryView.Registry64))
			using (RegistryKey key = baseKey.OpenSubKey(KeyName)) {
				if (key == null)
					return null;
				return key.GetValue(PropertyName) as string[];
			}
		}

		private static RegistryHive ToRegistryHive(RegHive Hive) {
			switch (Hive) {
				case RegHive.HKEY_CLASSES_ROOT: return RegistryHive.ClassesRoot;
				case RegHive.HKEY_CURRENT_USER: return RegistryHive.CurrentUser;
				case RegHive.HKEY_USERS: return RegistryHive.Users;
				default: return RegistryHive.LocalMachine;
			}
		}
	}
}
