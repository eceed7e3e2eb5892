/*
 * Writes timestamped log lines to one file per day, named from a base path, the date and an
 * optional suffix, and moves to a new file when the calendar date changes. The constructor opens
 * the first file in append mode. WriteLine and WriteCsvLine share one lock, so a date rollover and
 * a write never interleave. Dispose flushes and releases whichever stream is current.
 */
using System.IO;

namespace SolreVik
{
	public class DebugWriter : System.IDisposable
	{
		private string Filename;
		private string Ext;
		/// <summary>
		/// Date of the file now open; each write compares it with today's date to decide whether to
		/// start a new file.
		/// </summary>
		private System.DateTime lastDate;
		private System.IO.StreamWriter writer;

		public DebugWriter(string Filename) :
			this(Filename, "")
		{ }
		/// <summary>
		/// Taken by both write methods around the rollover check and the write, so two callers
		/// cannot both switch files or write to a stream that the other just closed.
		/// </summary>
		private object SyncWriter = new object();
		public DebugWriter(string Filename, string Ext)
		{
			this.Filename = Filename;
			this.Ext = Ext;

			lastDate = System.DateTime.Now.Date;

			// Tries successive names while opening fails with an IOException: for Filename
			// "log\app.txt" and Ext "" it tries "log\app_<date>.txt", then "log\app_<date>_1.txt",
			// "_2" and so on.
			for (int i = 0; ; )
			{
				try
				{
					string s = i > 0 ? "_" + i : "";
					string fn2 = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Filename), System.IO.Path.GetFileNameWithoutExtension(Filename) + "_" + lastDate.ToString("yyyy-MM-dd") + s + Ext + System.IO.Path.GetExtension(Filename));
					writer = new System.IO.StreamWriter(fn2, true);
				}
#pragma warning disable S2737 // "catch" clauses should do more than rethrow
				catch (System.IO.IOException)
				{
					// The attempt with i = 11 rethrows, so at most twelve names are tried: no
					// suffix, then _1 to _11.
					if (i++ > 10) throw;
					continue;
				}
#pragma warning restore S2737 // "catch" clauses should do more than rethrow
				break;
			}
		}

		public void Dispose()
		{
			if (writer != null)
			{
				writer.Flush();
				writer.Close();
				writer.Dispose();
				writer = null;
			}
		}

		public void WriteLine(string data)
		{
			lock (SyncWriter)
			{
				if (writer != null)
				{
					System.DateTime now = System.DateTime.Now;
					if (lastDate != now.Date)
					{
						// new file
						// This name is built like the constructor's: the Filename
						// extension is moved after the date and Ext.
						string fn2 = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Filename), System.IO.Path.GetFileNameWithoutExtension(Filename) + "_" + now.Date.ToString("yyyy-MM-dd") + Ext + System.IO.Path.GetExtension(Filename));
						// The new file is opened before the old one is closed, so if opening
						// throws, the old writer and lastDate stay as they were and the next call
						// tries again; this constructor overwrites instead of appending.
						System.IO.StreamWriter newWriter = new System.IO.StreamWriter(fn2);
						writer.Flush();
						writer.Close();
						writer.Dispose();

						lastDate = now.Date;
						writer = newWriter;
					}

					// schreiben
					writer.WriteLine(System.DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss - ") + data);
				}
			}
		}

		public void WriteCsvLine(string data, bool Flash)
		{
			lock (SyncWriter)
			{
				if (writer != null)
				{
					System.DateTime now = System.DateTime.Now;
					if (lastDate != now.Date)
					{
						// new file
						string fn2 = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Filename), System.IO.Path.GetFileNameWithoutExtension(Filename) + "_" + now.Date.ToString("yyyy-MM-dd") + Ext + System.IO.Path.GetExtension(Filename));
						System.IO.StreamWriter newWriter = new System.IO.StreamWriter(fn2);
						writer.Flush();
						writer.Close();
						writer.Dispose();

						lastDate = now.Date;
						writer = newWriter;
					}

					// schreiben
					writer.WriteLine(System.DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss;") + data);

					// Without Flash, lines stay buffered in the StreamWriter until a later flush,
					// rollover or Dispose.
					if (Flash)
					{
						writer.Flush();
					}
				}
			}
		}

		/// <summary>
		/// Erstelle einen passenden Dateinamen aus einem Treibernamen ohne Sonderzeichen zu verwenden
		/// </summary>
		public static string MakeProperFileName(string DriverName)
		{
			// Replaces each character from Path.GetInvalidFileNameChars with '_', one pass per
			// character; on Windows "A/B:C" becomes "A_B_C".
			string res = DriverName;

			foreach (char c in System.IO.Path.GetInvalidFileNameChars())
			{
				res = res.Replace(c, '_');
			}

			return res;
		}
	}
}
