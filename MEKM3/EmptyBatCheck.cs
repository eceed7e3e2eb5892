using System;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;


using ValsaRa;
using MekmTranslator;
using MEKM3.Remote.Client;


namespace MEKM3
{
	public partial class EmptyBatCheck
	{
		Form parent;
		MekmTcpNotifyClient MekmNotifyClient;
		SqlConnection Connection;
		Guid[] Modules;
		MekmDx Dx;
		DataSetDx.DxLogDataTable dtLog = new ValsaRa.DataSetDx.DxLogDataTable();

		frmLogCheckProgress LogCheckProgress;
		bool abort;
		int ModulesChanged;
		private Guid ModulID;
		string name;

		public EmptyBatCheck(Form Parent, MekmTcpNotifyClient MekmNotifyClient, string ConnectionString, Guid[] Modules)
		{
			this.parent = Parent;
			this.MekmNotifyClient = MekmNotifyClient;
			this.Modules = Modules;
			// The second argument is a fixed source path string handed to SqlEx.NewSqlConnection.
			this.Connection = SqlEx.NewSqlConnection(ConnectionString, "D:\\TALBENOR\\Projekte\\MEKM_2025.0\\__MekmMain\\EmptyBatCheck.cs");
			this.Dx = new MekmDx(this.Connection, false);
			// Dx timeout set to 240.
			this.Dx.Timeout = 240;
		}

		public void Start()
		{
			LogCheckProgress = new frmLogCheckProgress();
			LogCheckProgress.Left = parent.Left;
			LogCheckProgress.Top = parent.Top;
			LogCheckProgress.Abort += LogCheckProgress_Abort;
			
			// Starts the progress dialog with the total module count and zero done before the
			// worker thread begins.
			LogCheckProgress.DoModul(Modules.Length, 0, "", 100);
			LogCheckProgress.Show(parent);

			// The check runs on a thread-pool thread. DoModul and the progress calls therefore run
			// off the UI thread.
			ThreadPool.QueueUserWorkItem(DoCheck);
		}

		private void LogCheckProgress_Abort(object sender, EventArgs e)
		{
			// Only a flag. The worker sees it after the current module and its 500 ms pause, so
			// abort is never immediate.
			abort = true;
		}

		/// <summary>
		/// Marks the entries of one module that a module wrote with its clock reset to 01.01.2000
		/// after the battery ran empty: they get the correction mode BatteryEmpty, so the log view
		/// offers them for correction. Entries already marked or corrected stay as they are.
		/// </summary>
		private void DoModul(int i)
		{
			ModulID = Modules[i];
			name = Dx.GetModulName(ModulID);
			long logCount = Dx.CountLogByModulID(ModulID);
			LogCheckProgress.DoModul(Modules.Length, i, name, (int)Math.Min(logCount, int.MaxValue));
			// Another program holds the mirror while it reads or programs the module; wait for it.
			while (!Dx.Mirror.LockMirror(ModulID))
			{
				if (abort) return;
				LogCheckProgress.DoLocked();
				Thread.Sleep(1000);
			}
			try
			{
				bool changed = false;
				int done = 0;
				long lastLogNr = -1;
				DateTime resetDayEnd = Globals.NullDate.AddDays(1);
				while (!abort && Dx.taDxLog.FillByNext1000HybridOnly(dtLog, ModulID, lastLogNr) > 0)
				{
					long pageLast = lastLogNr;
					foreach (DataSetDx.DxLogRow row in dtLog.Rows)
					{
						if (row.LogNr > pageLast) pageLast = row.LogNr;
						if (row.LogTime >= Globals.NullDate && row.LogTime < resetDayEnd && row.CorrectionMode == (byte)LogCorrectionModes._OK)
						{
							if (Dx.taDxLog.SetCorrectionMode((byte)LogCorrectionModes.BatteryEmpty, ModulID, row.MemPos, row.LogTime) > 0)
								changed = true;
						}
					}
					done += dtLog.Count;
					LogCheckProgress.DoLog(done);
					Dx.Mirror.RefreshLock(ModulID);
					if (pageLast <= lastLogNr) break;
					lastLogNr = pageLast;
				}
				if (changed)
					ModulesChanged++;
			}
			finally
			{
				Dx.Mirror.UnlockMirror(ModulID);
			}
		}

		private void DoCheck(object state)
		{
			for (int i=0;i<Modules.Length;i++)
			{
				DoModul(i);
				Thread.Sleep(500); // da die Darstellung laengere Zeit benoetigen kann sollte man etwas warten 

				if (abort)
				{
					break;
				}
			}
			// Cleared after the loop whether it finished or was aborted.
			ctrlModulLog.emptyBatCheck = null;

			// Reports the number of changed modules once at the end, also after an abort.
			LogCheckProgress.DoDone(ModulesChanged);

		}
	}
}
