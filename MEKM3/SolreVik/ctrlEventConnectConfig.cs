using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;
using SELRONIA.Easykey.NetManager.Driver;

namespace SolreVik
{
    /// <summary>
    /// The events on which a module connects by itself (a check box for each); Value is stored in
    /// the driver's configuration and the drivers hand it to the module as AccConnectConfig, so
    /// the shared events carry the AccConnectConfig bits. Events in HideValues are not shown and
    /// keep their value.
    /// </summary>
    [DefaultEvent("ValueChanged")]
    public class ctrlEventConnectConfig : TransUserControl
    {
        [Flags]
        public enum ConnectConfig
        {
            OnPowerOn = AccConnectConfig.OnPowerOn,
            OnCrashActive = AccConnectConfig.OnCrashActive,
            OnCrashPassive = AccConnectConfig.OnCrashPassive,
            OnCrashReset = AccConnectConfig.OnCrashReset,
            // Events the driver handles itself, above the module's bits.
            OnHandover = 0x10000,
            OnDriverChanged = 0x20000,
            OnPowerFail = 0x40000,
        }

        public event EventHandler ValueChanged;

        private readonly FlowLayoutPanel panel;
        private readonly Dictionary<ConnectConfig, CheckBox> boxes = new Dictionary<ConnectConfig, CheckBox>();
        private ConnectConfig value;
        private ConnectConfig hideValues;
        private bool refreshing;

        public ctrlEventConnectConfig()
        {
            panel = new FlowLayoutPanel();
            panel.Name = "panel";
            panel.Dock = DockStyle.Fill;
            panel.FlowDirection = FlowDirection.TopDown;
            panel.WrapContents = false;
            panel.AutoSize = true;
            panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            foreach (ConnectConfig item in Enum.GetValues(typeof(ConnectConfig)))
            {
                CheckBox chk = new CheckBox();
                chk.Name = "chk" + item.ToString();
                chk.Text = MekmLanguages.TranslateEnum(item);
                chk.AutoSize = true;
                chk.Tag = item;
                chk.CheckedChanged += chk_CheckedChanged;
                boxes.Add(item, chk);
                panel.Controls.Add(chk);
            }
            Controls.Add(panel);
            Name = "ctrlEventConnectConfig";
            Translate();
        }

        [DefaultValue(typeof(ConnectConfig), "0")]
        public ConnectConfig Value
        {
            get { return value; }
            set
            {
                this.value = value;
                refreshing = true;
                try
                {
                    foreach (KeyValuePair<ConnectConfig, CheckBox> box in boxes)
                    {
                        box.Value.Checked = (value & box.Key) != 0;
                    }
                }
                finally
                {
                    refreshing = false;
                }
            }
        }

        [DefaultValue(typeof(ConnectConfig), "0")]
        public ConnectConfig HideValues
        {
            get { return hideValues; }
            set
            {
                hideValues = value;
                foreach (KeyValuePair<ConnectConfig, CheckBox> box in boxes)
                {
                    box.Value.Visible = (value & box.Key) == 0;
                }
            }
        }

        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            if (refreshing)
                return;
            CheckBox chk = (CheckBox)sender;
            if (chk.Checked)
                value |= (ConnectConfig)chk.Tag;
            else
                value &= ~(ConnectConfig)chk.Tag;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
