// Pop3FileInfo.cs
using System;
using System.Runtime.InteropServices;
using System.IO;

namespace IxleRia.Pop3
{
	public class Pop3FileInfo
	{
		/// <summary>
		/// P/Invoke declarations into coredll.dll, the Windows CE core library, where file times
		/// pass by reference as 64-bit FILETIME values.
		/// </summary>
		private class Win32
		{
			[DllImport("coredll.dll")]
			public static extern bool SetFileTime(IntPtr hFile, ref long lpCreationTime,
				ref long lpLastAccessTime, ref long lpLastWriteTime);
			[DllImport("coredll.dll")]
			public static extern bool GetFileTime(IntPtr hFile, ref long lpCreationTime,
				ref long lpLastAccessTime, ref long lpLastWriteTime);
			[DllImport("coredll.dll")]
			public static extern IntPtr CreateFile(string lpFileName, UInt32 dwDesiredAccess,
				UInt32 dwShareMode, UInt32 lpSecurityAttributes, UInt32 dwCreationDispostion,
				UInt32 dwFlagsAndAttributes, IntPtr hTemplateFile);
			[DllImport("coredll.dll")]
			public static extern bool CloseHandle(IntPtr hObject);

			public static UInt32 GENERIC_READ = 0x80000000;
			public static UInt32 GENERIC_WRITE = 0x40000000;
			public static UInt32 CREATE_NEW = 0x1;
			public static UInt32 CREATE_ALWAYS = 0x2;
			public static UInt32 OPEN_EXISTING = 0x3;
			public static UInt32 FILE_ATTRIBUTE_NORMAL = 0x00000080;
		}

		private string fileName;

		public Pop3FileInfo(string fileName)
		{
			this.fileName = fileName;
		}

		public void SetFileInfo(DateTime creationTime, DateTime lastAccessTime, 
			DateTime lastWriteTime)
		{
			// ToFileTime converts local time to UTC ticks of 100 nanoseconds since 1601, the
			// FILETIME layout that SetFileTime expects.
			long ticksCreation = creationTime.ToFileTime();
			long ticksLastAccess = lastAccessTime.ToFileTime();
			long ticksLastWrite = lastWriteTime.ToFileTime();

			// Share mode 0 opens the file exclusively, and OPEN_EXISTING means a missing file is
			// not created.
			IntPtr handle = Win32.CreateFile(this.fileName, Win32.GENERIC_WRITE, 
				0, 0, Win32.OPEN_EXISTING, Win32.FILE_ATTRIBUTE_NORMAL, IntPtr.Zero);
			try
			{
				Win32.SetFileTime(handle, ref ticksCreation, ref ticksLastAccess, ref ticksLastWrite);
			}
			finally
			{
				// The finally block releases the native handle even if SetFileTime throws.
				Win32.CloseHandle(handle);
			}
		}

		public DateTime CreationTime
		{
			set
			{
				// SetFileInfo always writes all three times, so each setter rereads the other two
				// from disk and writes them back along with the new value.
				this.SetFileInfo(value, LastAccessTime, LastWriteTime);
			}
			get
			{
				// Getters query the file afresh on every read and return local time, matching what
				// the setters convert with ToFileTime.
				return File.GetCreationTime(this.fileName);
			}
		}

		public DateTime LastAccessTime
		{
			set
			{
				this.SetFileInfo(CreationTime, value, LastWriteTime);
			}
			get
			{
				return File.GetLastAccessTime(this.fileName);
			}
		}

		public DateTime LastWriteTime
		{
			set
			{
				this.SetFileInfo(CreationTime, LastAccessTime, value);
			}
			get
			{
				return File.GetLastWriteTime(this.fileName);
			}
		}
	}
}
