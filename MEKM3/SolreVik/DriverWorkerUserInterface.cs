using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MEKM3;
using MEKM3.Remote.Client;
using ValsaRa;

namespace SolreVik
{
	/// <summary>
	/// The windows of the driver workers in the program: one order window (frmUserInterface) and
	/// one new-module window (frmUserInterfaceNewModul) per worker, created on the worker's first
	/// event and fed by the background service's Interface* events on the UI thread.
	/// </summary>
	public class DriverWorkerUserInterface : IDisposable
	{
		private readonly Form owner;
		private readonly int iconHeight;
		private readonly string sqlConnectionString;
		private readonly MekmTcpNotifyClient mekmNotifyClient;
		private readonly MekmAutoSums autoSums;
		private SoftwareUser softwareUser;

		private readonly Dictionary<Guid, frmUserInterface> userInterfaces = new Dictionary<Guid, frmUserInterface>();
		private readonly Dictionary<Guid, frmUserInterfaceNewModul> newModulInterfaces = new Dictionary<Guid, frmUserInterfaceNewModul>();
		// The bootloader the worker reported with its last unknown module, until it disconnects.
		private readonly Dictionary<Guid, SELRONIA.Easykey.Hybrid.BootloaderType> bootloaders = new Dictionary<Guid, SELRONIA.Easykey.Hybrid.BootloaderType>();

		public DriverWorkerUserInterface(Form Owner, int IconHeight, string SqlConnectionString, MekmTcpNotifyClient MekmNotifyClient, MekmAutoSums AutoSums)
		{
			owner = Owner;
			iconHeight = IconHeight;
			sqlConnectionString = SqlConnectionString;
			mekmNotifyClient = MekmNotifyClient;
			autoSums = AutoSums;
			DriverWorkerUserInterfaceResourceIcons.IconHeight = IconHeight;
		}

		private frmUserInterface GetUserInterface(MekmOrderWorkerInterface Worker)
		{
			frmUserInterface ui;
			if (!userInterfaces.TryGetValue(Worker.WorkerID, out ui) || ui.IsDisposed)
			{
				ui = new frmUserInterface(Worker, iconHeight, sqlConnectionString, mekmNotifyClient, autoSums);
				ui.SetSoftwareRights(softwareUser);
				userInterfaces[Worker.WorkerID] = ui;
			}
			return ui;
		}

		private frmUserInterface FindUserInterface(MekmOrderWorkerInterface Worker)
		{
			frmUserInterface ui;
			if (Worker != null && userInterfaces.TryGetValue(Worker.WorkerID, out ui) && !ui.IsDisposed)
				return ui;
			return null;
		}

		public void InterfaceConnected(object sender, MekmOrderWorkerConnectModulEventArgs e)
		{
			if (e.Worker == null || e.Worker.InterfaceVisibillity == DriverWorkerUserInterfaceVisibillityType.Invisible) return;
			frmUserInterfaceNewModul newModul;
			if (newModulInterfaces.TryGetValue(e.Worker.WorkerID, out newModul) && !newModul.IsDisposed)
			{
				newModul.HideInterface();
			}
			SELRONIA.Easykey.Hybrid.BootloaderType bootloader;
			bootloaders.TryGetValue(e.Worker.WorkerID, out bootloader);

			frmUserInterface ui = GetUserInterface(e.Worker);
			ui.Connected(e, bootloader != SELRONIA.Easykey.Hybrid.BootloaderType.NOT_DETECTED);
		}

		public void InterfaceStartOrder(object sender, MekmOrderWorkerDoOrderEventArgs e)
		{
			frmUserInterface ui = FindUserInterface(e.Worker);
			if (ui != null) ui.StartOrder(e.ModulID, e.OrderID, e.AskForOrder);
		}

		public void InterfaceDisconnected(object sender, MekmOrderWorkerDisconnectedEventArgs e)
		{
			if (e.Worker == null) return;
			bootloaders.Remove(e.Worker.WorkerID);
			frmUserInterface ui = FindUserInterface(e.Worker);
			frmUserInterfaceNewModul newModul;
			newModulInterfaces.TryGetValue(e.Worker.WorkerID, out newModul);
			if (e.Stopping)
			{
				// The worker stops: its windows are closed for good.
				if (ui != null) ui.Worker_Stopped();
				if (newModul != null && !newModul.IsDisposed) newModul.Worker_Stopped();
				userInterfaces.Remove(e.Worker.WorkerID);
				newModulInterfaces.Remove(e.Worker.WorkerID);
			}
			else
			{
				if (ui != null) ui.Disconnected();
				if (newModul != null && !newModul.IsDisposed) newModul.HideInterface();
			}
		}

		public void InterfaceModulDone(object sender, MekmOrderWorkerModulDoneEventArgs e)
		{
			frmUserInterface ui = FindUserInterface(e.Worker);
			if (ui != null) ui.ModulDone(e.ModulID, e.Message);
		}

		public void InterfaceNewModul(object sender, MekmOrderWorkerConnectNewModulEventArgs e)
		{
			if (e.Worker == null || e.Worker.InterfaceVisibillity == DriverWorkerUserInterfaceVisibillityType.Invisible) return;
			bootloaders[e.Worker.WorkerID] = e.Bootloader;
			frmUserInterface ui = FindUserInterface(e.Worker);
			if (ui != null && ui.Visible) ui.HideInterface();

			frmUserInterfaceNewModul newModul;
			if (!newModulInterfaces.TryGetValue(e.Worker.WorkerID, out newModul) || newModul.IsDisposed)
			{
				newModul = new frmUserInterfaceNewModul(e.Worker, iconHeight, sqlConnectionString, mekmNotifyClient);
				newModul.SetSoftwareRights(softwareUser);
				newModulInterfaces[e.Worker.WorkerID] = newModul;
			}
			// The type version is packed above the 8-bit sub version, as the order window does.
			newModul.LoadModulesAndShow(owner, e.Worker, e.AllowInit, e.HybridID, (e.HybridTypeVersion << 8) + e.HybridVersionSub.GetValueOrDefault());
		}

		public void SetSoftwareRights(SoftwareUser SoftwareUser)
		{
			softwareUser = SoftwareUser;
			foreach (frmUserInterface ui in userInterfaces.Values)
			{
				if (!ui.IsDisposed) ui.SetSoftwareRights(SoftwareUser);
			}
			foreach (frmUserInterfaceNewModul newModul in newModulInterfaces.Values)
			{
				if (!newModul.IsDisposed) newModul.SetSoftwareRights(SoftwareUser);
			}
		}

		public void Dispose()
		{
			foreach (frmUserInterface ui in userInterfaces.Values)
			{
				if (!ui.IsDisposed) ui.CloseInterface();
			}
			foreach (frmUserInterfaceNewModul newModul in newModulInterfaces.Values)
			{
				if (!newModul.IsDisposed) newModul.CloseInterface();
			}
			userInterfaces.Clear();
			newModulInterfaces.Clear();
			bootloaders.Clear();
		}
	}
}
