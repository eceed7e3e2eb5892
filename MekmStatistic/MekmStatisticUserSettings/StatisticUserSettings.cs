using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using IxleRia.SolreLin;
using MEKM3;

namespace MekmStatisticUserSettings
{
    /// <summary>
    /// The settings of the statistic program that outlast a run: the last unit and length of the
    /// range, the data filters, the splitter of the module page and the choices on the pages of
    /// the statistics (check boxes, option buttons, numbers and lists, by control name). They are
    /// kept in statistic.xml in the data folder of the manager.
    /// </summary>
    public static class StatisticUserSettings
    {
        /// <summary>The stored form (XmlSerializer).</summary>
        public class SettingsData
        {
            public int LastUnit;
            public int LastDiffValue;
            public int ModulSelectSplitterDistance;
            public bool chkFullData = true;
            public bool chkPartData = true;
            public bool chkNoData = false;
            public bool chkInterpolate = false;
            public List<PageParam> Params = new List<PageParam>();
        }

        /// <summary>The value of one control of a page, "page\control" as key.</summary>
        public class PageParam
        {
            public string Key;
            public string Value;
        }

        private static SettingsData data;

        private static string FileName
        {
            get { return Path.Combine(MekmUserSettings.ApplicationDataPath, "statistic.xml"); }
        }

        private static SettingsData Data
        {
            get
            {
                if (data == null)
                {
                    data = new SettingsData();
                    try
                    {
                        if (File.Exists(FileName))
                        {
                            using (FileStream fs = File.OpenRead(FileName))
                                data = (SettingsData)new XmlSerializer(typeof(SettingsData)).Deserialize(fs);
                        }
                    }
                    catch (Exception)
                    {
                        // A damaged file gives the defaults; it is written anew on the next save.
                        data = new SettingsData();
                    }
                }
                return data;
            }
        }

        public static int LastUnit { get { return Data.LastUnit; } set { Data.LastUnit = value; } }
        public static int LastDiffValue { get { return Data.LastDiffValue; } set { Data.LastDiffValue = value; } }
        public static int ModulSelectSplitterDistance { get { return Data.ModulSelectSplitterDistance; } set { Data.ModulSelectSplitterDistance = value; } }
        public static bool chkFullData { get { return Data.chkFullData; } set { Data.chkFullData = value; } }
        public static bool chkPartData { get { return Data.chkPartData; } set { Data.chkPartData = value; } }
        public static bool chkNoData { get { return Data.chkNoData; } set { Data.chkNoData = value; } }
        public static bool chkInterpolate { get { return Data.chkInterpolate; } set { Data.chkInterpolate = value; } }

        public static void SaveSettings()
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(FileName, false))
                    new XmlSerializer(typeof(SettingsData)).Serialize(writer, Data);
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(null, ErrorNums.SaveUserSettings, "Mobile Easykey Manager", ex);
            }
        }

        /// <summary>
        /// Centres the window on the point the manager passes (the centre of its own window), when
        /// it loads: it is called before the form's controls give it its size.
        /// </summary>
        public static void RestoreWindowPos(Form frm, int centerX, int centerY)
        {
            frm.StartPosition = FormStartPosition.Manual;
            frm.Load += (s, e) => CenterOn(frm, centerX, centerY);
        }

        private static void CenterOn(Form frm, int centerX, int centerY)
        {
            Rectangle screen = Screen.FromPoint(new Point(centerX, centerY)).WorkingArea;
            int left = Math.Max(screen.Left, Math.Min(centerX - frm.Width / 2, screen.Right - frm.Width));
            int top = Math.Max(screen.Top, Math.Min(centerY - frm.Height / 2, screen.Bottom - frm.Height));
            frm.Location = new Point(left, top);
        }

        /// <summary>Keeps the choices of the page's controls (call SaveSettings to write them).</summary>
        public static void Saveparams(Control Page)
        {
            foreach (Control c in AllControls(Page))
            {
                string value = GetValue(c);
                if (value == null) continue;
                string key = Page.Name + "\\" + c.Name;
                PageParam param = Data.Params.Find(p => p.Key == key);
                if (param == null) Data.Params.Add(param = new PageParam { Key = key });
                param.Value = value;
            }
        }

        /// <summary>Gives the page's controls the choices kept by Saveparams.</summary>
        public static void Restoreparams(Control Page)
        {
            foreach (Control c in AllControls(Page))
            {
                string key = Page.Name + "\\" + c.Name;
                PageParam param = Data.Params.Find(p => p.Key == key);
                if (param == null) continue;
                try
                {
                    SetValue(c, param.Value);
                }
                catch (Exception)
                {
                    // A value that no longer fits the control (e.g. a shorter list) is left out.
                }
            }
        }

        private static IEnumerable<Control> AllControls(Control Parent)
        {
            foreach (Control c in Parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                    yield return child;
            }
        }

        private static string GetValue(Control c)
        {
            if (c is RwGroupCheckBox) return ((RwGroupCheckBox)c).Checked.ToString();
            if (c is CheckBox) return ((CheckBox)c).Checked.ToString();
            if (c is RadioButton) return ((RadioButton)c).Checked.ToString();
            if (c is NumericUpDown) return ((NumericUpDown)c).Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (c is ComboBox) return ((ComboBox)c).SelectedIndex.ToString();
            return null;
        }

        private static void SetValue(Control c, string Value)
        {
            if (c is RwGroupCheckBox) ((RwGroupCheckBox)c).Checked = bool.Parse(Value);
            else if (c is CheckBox) ((CheckBox)c).Checked = bool.Parse(Value);
            else if (c is RadioButton) ((RadioButton)c).Checked = bool.Parse(Value);
            else if (c is NumericUpDown)
            {
                NumericUpDown num = (NumericUpDown)c;
                num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, decimal.Parse(Value, System.Globalization.CultureInfo.InvariantCulture)));
            }
            else if (c is ComboBox)
            {
                ComboBox cmb = (ComboBox)c;
                int index = int.Parse(Value);
                if (index < cmb.Items.Count) cmb.SelectedIndex = index;
            }
        }
    }
}
