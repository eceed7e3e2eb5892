using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IxleRia.RwImageCombos;

namespace MEKM3
{
    /// <summary>
    /// Selection of the serial port of a cable: every serial port of the system, the FTDI devices
    /// among them named and typed by PortsFTDI (program cable, infrared cable, table reader), kept
    /// up to date while FTDI devices are plugged in or out.
    /// </summary>
    public class MekmCommPort : RwImageCombo
    {
        private PortsFTDI ftdi;
        private readonly ImageList images = new ImageList();
        private bool suspendPlugAndPlay;

        /// <summary>Progress of the search of a newly plugged device (its name and the try count).</summary>
        public event EventHandler<PortsFTDI.PortsSearchEventArgs> PortSearch;

        /// <summary>A device plugged in while the list is shown becomes the selected port.</summary>
        [DefaultValue(false)]
        public bool AutoSelectNewPorts { get; set; }

        /// <summary>Stops reacting on plugged devices, e.g. while a cable is being reprogrammed.</summary>
        [DefaultValue(false)]
        public bool SuspendPlugAndPlay
        {
            get { return ftdi != null ? ftdi.SuspendPlugAndPlay : suspendPlugAndPlay; }
            set
            {
                suspendPlugAndPlay = value;
                if (ftdi != null) ftdi.SuspendPlugAndPlay = value;
            }
        }

        public MekmCommPort()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private PortsFTDI.FtdiDeviceParams SelectedParams
        {
            get
            {
                RwImageComboItem item = SelectedItem;
                return item == null ? null : item.Value as PortsFTDI.FtdiDeviceParams;
            }
        }

        /// <summary>
        /// The name of the selected port ("" when none). Setting a port that is not in the list
        /// throws an ObveNorException.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedPortName
        {
            get
            {
                PortsFTDI.FtdiDeviceParams p = SelectedParams;
                return p == null ? "" : p.Portname;
            }
            set
            {
                LoadPorts();
                int index = IndexOfPort(value);
                if (index < 0)
                    throw new ObveNor.ObveNorException("Port '" + value + "' not found");
                SelectedIndex = index;
            }
        }

        /// <summary>Kind of the device at the selected port (Invalid when none is selected).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PortsFTDI.MekmFtdiDeviceType SelectedDeviveType
        {
            get
            {
                PortsFTDI.FtdiDeviceParams p = SelectedParams;
                return p == null ? PortsFTDI.MekmFtdiDeviceType.Invalid : p.MekmDeviceType;
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (DesignMode) return;
            LoadPorts();
            ftdi.StartSearch();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (ftdi != null) ftdi.Dispose();
                ftdi = null;
                images.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Fills the list once: the FTDI devices with their type, every other port as Unknown.</summary>
        private void LoadPorts()
        {
            if (ftdi != null) return;
            images.ColorDepth = ColorDepth.Depth32Bit;
            images.ImageSize = new System.Drawing.Size(24, 24);
            images.Images.Add(DbIcons.MekmManagerIcons.ConnDirect);
            images.Images.Add(DbIcons.MekmManagerIcons.ConnInfrared);
            ImageList = images;

            ftdi = new PortsFTDI(this);
            ftdi.SuspendPlugAndPlay = suspendPlugAndPlay;
            ftdi.PortSearch += (sender, e) => PortSearch?.Invoke(this, e);
            ftdi.PortAdded += ftdi_PortAdded;
            ftdi.PortRemoved += ftdi_PortRemoved;
            ftdi.Start(true);
            List<PortsFTDI.FtdiDeviceParams> ports = new List<PortsFTDI.FtdiDeviceParams>(ftdi.ActualPorts.Values);
            ports.Sort((a, b) => a.PortNum != b.PortNum ? a.PortNum.CompareTo(b.PortNum) : string.Compare(a.Portname, b.Portname, StringComparison.Ordinal));
            BeginUpdate();
            foreach (PortsFTDI.FtdiDeviceParams p in ports)
                AddPort(p);
            EndUpdate();
        }

        private static int ImageOf(PortsFTDI.MekmFtdiDeviceType type)
        {
            switch (type)
            {
                case PortsFTDI.MekmFtdiDeviceType.ProgramCable: return 0;
                case PortsFTDI.MekmFtdiDeviceType.InfraredCable: return 1;
                default: return -1;
            }
        }

        private int AddPort(PortsFTDI.FtdiDeviceParams p)
        {
            if (p.Portname == null) return -1;
            int index = IndexOfPort(p.Portname);
            if (index >= 0) Items.RemoveAt(index);
            Items.Add(p, p.FriendlyPortname, ImageOf(p.MekmDeviceType));
            return IndexOfPort(p.Portname);
        }

        private int IndexOfPort(string Portname)
        {
            if (string.IsNullOrEmpty(Portname)) return -1;
            for (int i = 0; i < Items.Count; i++)
            {
                PortsFTDI.FtdiDeviceParams p = Items[i].Value as PortsFTDI.FtdiDeviceParams;
                if (p != null && string.Equals(p.Portname, Portname, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        private void ftdi_PortAdded(object sender, PortsFTDI.PortsEventArgs e)
        {
            string selected = SelectedPortName;
            int index = AddPort(e.Params);
            if (AutoSelectNewPorts && index >= 0)
                SelectedIndex = index;
            else if (selected != "")
                SelectedIndex = IndexOfPort(selected);
        }

        private void ftdi_PortRemoved(object sender, PortsFTDI.PortsEventArgs e)
        {
            int index = IndexOfPort(e.Params.Portname);
            if (index < 0) return;
            bool wasSelected = index == SelectedIndex;
            Items.RemoveAt(index);
            if (wasSelected) SelectedIndex = -1;
        }
    }
}
