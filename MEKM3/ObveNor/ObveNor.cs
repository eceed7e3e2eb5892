using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Threading;
using System.IO.Ports;


namespace ObveNor
{
	/// <summary>
	/// Die <see cref="ObveNor"/>-Klasse ist eine Portauswahl-Combobox.
	/// <para>
	/// Das Control lässt sich auf drei Arten belegen<br/>
	/// <ul>
	/// <li>Selber alle übergebenen Portnamen hinzufügen (und blättern lassen oder <see cref="PollPorts"/>-Eigenschaft auf true setzen)</li>
	/// <li>Automatisch alle auf dem System verfügbaren Ports hinzufügen (<see cref="PollPorts"/>-Eigenschaft auf true setzen)</li>
	/// <li>Alle auf dem System verfügbaren Ports hinzufügen (aber nicht blättern)</li>
	/// </ul>
	/// </para>
	/// </summary>
	public class ObveNor : ComboBox
	{
		private bool pollPorts;
		private readonly Guid PortsGuid = new Guid("{4d36e978-e325-11ce-bfc1-08002be10318}");
		private Object lockLists = new Object();
		private List<string> lastPorts = new List<string>();
		private List<string> newPorts = new List<string>();
		/// <summary>
		/// Cached so the timer thread can hand them to BeginInvoke and run AddPort and RemovePort
		/// on the UI thread.
		/// </summary>
		private readonly PortAddRemoveHandler PortAddDelegate;
		private readonly PortAddRemoveHandler PortRemoveDelegate;
		private delegate int PortAddRemoveHandler(String ShortPortname);
		private System.Threading.Timer watchtimer;
		public event EventHandler<PortEventArgs> PortAdded;
		public event EventHandler<PortEventArgs> PortRemoved;
		public event EventHandler<PortExceptionEventArgs> PortException;
		private delegate void PortExceptionHandler(Exception ex);


		/// <summary>
		/// Der Konstruktor der <see cref="ObveNor"/>-Klasse.
		/// </summary>
		public ObveNor()
		{
			InitializeComponent();
			PortAddDelegate = new PortAddRemoveHandler(AddPort);
			PortRemoveDelegate = new PortAddRemoveHandler(RemovePort);

			String[] Ports = SerialPort.GetPortNames();
			// The SortedList orders ports by RwPort's own ordering; a duplicate key makes Add
			// throw, and that port is dropped.
			SortedList<RwPort, RwPort> sorter = new SortedList<RwPort, RwPort>();

			if (Ports != null)
			{
				RwFriendlyPortnames FriendlyNames = new RwFriendlyPortnames();

				foreach (String s in Ports)
				{
					try
					{
						RwPort p = new RwPort(s, FriendlyNames.GetFriendlyName(s), true);
						sorter.Add(p, p);
					}
					catch (Exception) { }
				}
			}
			BeginUpdate();
			// DropDownList allows choosing only listed items; names cannot be typed in.
			DropDownStyle = ComboBoxStyle.DropDownList;

			foreach (RwPort p in sorter.Keys)
			{
				Items.Add(p);
			}

			EndUpdate();
			sorter.Clear();
			sorter = null;
			// Started last, so lastPorts starts from the system list and the first tick reports
			// only later changes.
			StartWatcher();
		}


		public virtual void OnPortAdded(RwPort Port)
		{
			if (PortAdded != null)
			{
				PortAdded(this, new PortEventArgs(Port));
			}
		}
		public virtual void OnPortRemoved(RwPort Port)
		{
			if (PortRemoved != null)
			{
				PortRemoved(this, new PortEventArgs(Port));
			}
		}
		public virtual void OnPortException(Exception ex)
		{
			if (PortException != null)
			{
				PortException(this, new PortExceptionEventArgs(ex));
			}
		}


		/// <summary>
		/// Hidden from the designer so no items are serialized; the list is built at runtime.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new ObjectCollection Items { get { return base.Items; } }


		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new ComboBoxStyle DropDownStyle
		{
			get { return base.DropDownStyle; }
			set { base.DropDownStyle = value; }
		}


		/// <summary>
		/// While true, every port that AddPort inserts becomes the selection.
		/// </summary>
		public bool PollPorts
		{
			get { return pollPorts; }
			set
			{
				pollPorts = value;
			}
		}


		/// <summary>
		/// Gibt den Port als <see cref="RwPort"/>-Klasse zurück.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public RwPort SelectedPort
		{
			get { return (RwPort)SelectedItem; }
		}


		/// <summary>
		/// Gibt den vollen Namen des Ports (z.B. "Kommunikationsanschluss (COM1)") zurück.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public String SelectedPortFriendlyName
		{
			get
			{
				if (SelectedIndex == -1) { return ""; }
				return SelectedPort.FriendlyName;
			}
		}

		/// <summary>
		/// Ruft den Portnamen des ausgewählten Ports ab oder legt diesen fest. Ist der Port noch nicht vorhanden, wir er angelegt.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public String SelectedPortName
		{
			get
			{
				if (SelectedIndex == -1) { return ""; }
				return SelectedPort.PortName;
			}
			set
			{
				// Names are compared in upper case; an unknown name is added as a new entry with
				// false as third argument, unlike the system ports.
				String tmp = value.ToUpper();

				for (int i = 0; i < Items.Count; i++)
				{
					if (((RwPort)(Items[i])).PortName == tmp)
					{
						SelectedIndex = i;
						return;
					}
				}
				int uys = AddPort(new RwPort(value.ToUpper(), value.ToUpper(), false));
				SelectedIndex = uys;
			}
		}
		/// <summary>
		/// Ruft die Nummer des ausgewählten Ports ab oder legt diese fest. Ist der Port noch nicht vorhanden, wir er angelegt.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int SelectedPortNumber
		{
			get
			{
				if (SelectedIndex == -1) { return 0; }
				return SelectedPort.PortNum;
			}
			set
			{
				// Zero or below clears the selection, matching the getter's 0 for no selection.
				if (value <= 0)
				{
					SelectedIndex = -1;
					return;
				}

				for (int i = 0; i < Items.Count; i++)
				{
					if (((RwPort)(Items[i])).PortNum == value)
					{
						SelectedIndex = i;
						return;
					}
				}
				// E.g. 7 builds "COM7".
				int uys = AddPort(new RwPort("COM" + value.ToString(), "COM" + value.ToString(), false));
				SelectedIndex = uys;
			}
		}


		private void StartWatcher()
		{
			foreach (String s in SerialPort.GetPortNames())
			{
				try
				{
					// Cuts the name after the digits that start at index 4, e.g. "COM12x" becomes
					// "COM12"; names of four characters or fewer stay whole.
					for (int i = 4; ; i++)
					{
						if (i >= s.Length)
						{
							lastPorts.Add(s);
							break;
						}
						if (!Char.IsDigit(s, i))
						{
							lastPorts.Add(s.Substring(0, i));
							break;
						}
					}
				}
				catch (Exception) { }
			}
			// First tick after one second, then every second, on a thread-pool thread; hence the
			// InvokeRequired checks.
			watchtimer = new System.Threading.Timer(Watchtimer_Tick, null, 1000, 1000);
		}


		/// <summary>
		/// Compares the currently available ports with the last known ones and reports added and removed ports.
		/// </summary>
		/// <param name="stateInfo">Not used.</param>
		public void Watchtimer_Tick(Object stateInfo)
		{
			try
			{
				// Ticks can overlap if one runs longer than the period; the lock keeps them from
				// using the lists at the same time.
				lock (lockLists)
				{
					newPorts.Clear();
					foreach (String s in SerialPort.GetPortNames())
					{
						try
						{
							for (int i = 4; ; i++)
							{
								if (i >= s.Length)
								{
									newPorts.Add(s);
									break;
								}
								if (!Char.IsDigit(s, i))
								{
									newPorts.Add(s.Substring(0, i));
									break;
								}
							}
						}
						catch (Exception) { }
					}

					// Removals are reported before additions.
					foreach (String s in lastPorts)
					{
						if (!newPorts.Contains(s))
						{
							Console.WriteLine(s + " removed");
							if (InvokeRequired)
							{
								// BeginInvoke only queues the call; the list change runs later on
								// the UI thread.
								BeginInvoke(PortRemoveDelegate, s);
							}
							else
							{
								PortRemoveDelegate(s);
							}
						}
					}
					foreach (String s in newPorts)
					{
						if (!lastPorts.Contains(s))
						{
							Console.WriteLine(s + " added");
							if (InvokeRequired)
							{
								BeginInvoke(PortAddDelegate, s);
							}
							else
							{
								PortAddDelegate(s);
							}
						}
					}
					// Swaps the buffers instead of copying: newPorts becomes lastPorts, and the
					// cleared old list is reused next tick.
					lastPorts.Clear();
					List<String> tmp = lastPorts;
					lastPorts = newPorts;
					newPorts = tmp;
				}
			}
			catch (Exception ex)
			{
				try
				{
					// Any failure while reporting is swallowed; an exception escaping a timer
					// callback would end the process.
					if (InvokeRequired)
					{
						BeginInvoke(PortException, this, new PortExceptionEventArgs(ex));
					}
					else
					{
						PortException(this, new PortExceptionEventArgs(ex));
					}
				}
				catch { }
			}
		}

		private void ObveNor_Disposed(object sender, EventArgs e)
		{
			if (watchtimer != null) { watchtimer.Dispose(); }
			watchtimer = null;
		}


		private int AddPort(RwPort Port)
		{
			// Remembers whether the selection has this port's number, because removing the old
			// entry below can clear the selection.
			bool Sel = false;
			if (SelectedIndex != -1)
			{
				if (SelectedPort.PortNum == Port.PortNum) { Sel = true; }
			}
			Int32 NewItem = -1;

			try
			{
				// An entry with the same number is replaced, so each number appears once.
				for (int i = 0; i < Items.Count; i++)
				{
					if (Port.PortNum == ((RwPort)(Items[i])).PortNum)
					{
						Items.RemoveAt(i);
						break;
					}
				}

				// Inserting before the first higher number keeps Items sorted by PortNum, e.g.
				// COM5 goes between COM3 and COM7.
				for (int i = 0; i < Items.Count; i++)
				{
					if (Port.PortNum < ((RwPort)(Items[i])).PortNum)
					{
						Items.Insert(i, Port);
						NewItem = i;
						break;
					}
				}

				if (NewItem == -1)
				{
					NewItem = Items.Add(Port);
				}

				if (pollPorts || (Sel && SelectedIndex == -1))
				{
					SelectedIndex = NewItem;
				}
				OnPortAdded(Port);
			}
			catch { }
			// Index of the new entry, or -1 if it failed before being inserted.
			return NewItem;
		}

		private int AddPort(String ShortPortname)
		{
			try
			{
				return AddPort(RwPort.CreatePortByFriendlyName(ShortPortname, RwFriendlyPortnames.StaticGetFriendlyName(ShortPortname)));
			}
			catch { }
			return -1;
		}

		bool IgnorSelectedIndexChanged;

		/// <summary>
		/// When overridden in a derived class, raises the <see cref="E:System.Windows.Forms.ComboBox.SelectedIndexChanged"/> event.
		/// </summary>
		/// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			// Set by RemovePort while it swaps the selected entry, so subscribers see no selection
			// change then.
			if (IgnorSelectedIndexChanged) { return; }
			base.OnSelectedIndexChanged(e);
		}

		private int RemovePort(RwPort Port)
		{
			try
			{
				for (int i = 0; i < Items.Count; i++)
				{
					if (Port.PortNum == ((RwPort)(Items[i])).PortNum)
					{
						// The selected port stays listed, marked Valid false and reselected at its
						// index; other ports are simply removed.
						if (SelectedPortNumber == Port.PortNum)
						{
							IgnorSelectedIndexChanged = true;
							try
							{
								Items.Remove(Items[i]);
								Port.Valid = false;
								Items.Insert(i, Port);
								SelectedIndex = i;
							}
							finally
							{
								IgnorSelectedIndexChanged = false;
							}
							OnPortRemoved(Port);
							return i;
						}
						else
						{
							Items.Remove(Items[i]);
							OnPortRemoved(Port);
							return i;
						}
					}
				}
			}
			catch { }
			return -1;
		}

		private int RemovePort(String ShortPortname)
		{
			try
			{
				return RemovePort(RwPort.CreatePortByFriendlyName(ShortPortname, RwFriendlyPortnames.StaticGetFriendlyName(ShortPortname)));
			}
			catch { }
			return -1;
		}




		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.ComboBox"/> and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		/// <filterpriority>2</filterpriority>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				ObveNor_Disposed(this, EventArgs.Empty);
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private IContainer components;
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ObveNor
			// 
			this.Size = new System.Drawing.Size(178, 21);
			this.ResumeLayout(false);
		}
	}
}
