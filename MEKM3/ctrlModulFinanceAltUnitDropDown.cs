/*
 * A drop-down list lets the user pick the unit that finance values are shown in: the currency
 * sign, plus diesel, gas or electricity entries as the database settings allow. Each entry is an
 * AltUnit that pairs its display text with an AltUnitTypes value, and SelectedUnit and
 * SelectedUnitName map the selection back to that value or to a short unit label. The control
 * widens itself to fit its longest entry after it is filled, when padding or size changes, and
 * when auto sizing is switched on. The constructor fills the list before it selects index 0.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ValsaRa;
using MekmTranslator;
using System.Drawing;

namespace MEKM3
{
    public class ctrlModulFinanceAltUnitDropDown : System.Windows.Forms.ComboBox
    {
        private Boolean autoSize = true;

        public ctrlModulFinanceAltUnitDropDown() : base() {
            DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // At design time all four entries are added without reading the database settings.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) {
                Items.Add(new AltUnit(MekmDatabaseSettings.FinanceCurrencySign.Trim(), ctrlModulFinanceAltUnitDropDown.AltUnitTypes.Original_EUR));
                Items.Add(new AltUnit(CommonTranslations.Diesel, ctrlModulFinanceAltUnitDropDown.AltUnitTypes.Liter_Diesel));
                Items.Add(new AltUnit(CommonTranslations.Gas, ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kg_Gas));
                Items.Add(new AltUnit(CommonTranslations.Electric, ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kWh_Strom));
            } else {
                // At run time the currency entry always comes first, and each fuel entry is added
                // only if its finance flag is set. With null settings the list holds only the
                // currency entry.
                Items.Add(new AltUnit(MekmDatabaseSettings.FinanceCurrencySign.Trim(), ctrlModulFinanceAltUnitDropDown.AltUnitTypes.Original_EUR));
                MekmDatabaseSettings.Data databaseSettins = MekmDatabaseSettings.DatabaseSettins;
                if (databaseSettins != null) {
                    if (databaseSettins.Finance.UseDiesel) {
                        Items.Add(new AltUnit(CommonTranslations.Diesel, ctrlModulFinanceAltUnitDropDown.AltUnitTypes.Liter_Diesel));
                    }
                    if (databaseSettins.Finance.UseGas) {
                        Items.Add(new AltUnit(CommonTranslations.Gas, ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kg_Gas));
                    }
                    if (databaseSettins.Finance.UseStrom) {
                        Items.Add(new AltUnit(CommonTranslations.Electric, ctrlModulFinanceAltUnitDropDown.AltUnitTypes.kWh_Strom));
                    }
                }
            }
            DoAutoResize();
            // Index 0 is the currency entry in both branches, so a new control starts on
            // Original_EUR.
            SelectedIndex = 0;
        }

        public int GetUnitCount() {
            return Items.Count;
        }

        public String SelectedName {
            get {
                // With no selection this returns an empty string instead of calling ToString on a
                // null SelectedItem.
                if (SelectedIndex == -1)
                    return "";
                return SelectedItem.ToString();
            }
        }
        public String SelectedUnitName {
            get {
                // This returns a unit label, not the entry text. For example, Liter_Diesel gives
                // the Liter translation while the list shows the Diesel translation.
                switch (SelectedUnit) {
                    case AltUnitTypes.Original_EUR: return MekmDatabaseSettings.FinanceCurrencySign.Trim();
                    case AltUnitTypes.Liter_Diesel: return CommonTranslations.Liter;
                    case AltUnitTypes.kg_Gas: return CommonTranslations.kg;
                    case AltUnitTypes.kWh_Strom: return CommonTranslations.kWh;
                    default: return MekmDatabaseSettings.FinanceCurrencySign.Trim();
                }
            }
        }
        public AltUnitTypes SelectedUnit {
            get {
                // With no selection the currency unit is reported, which matches SelectedUnitName.
                if (SelectedIndex == -1)
                    return AltUnitTypes.Original_EUR;
                return ((AltUnit)SelectedItem).AltUnitType;
            }
            set {
                // The first entry with the requested type is selected. If that type is not in the
                // list, for example gas when it is disabled in the settings, index 0 (currency) is
                // selected. Every item must be an AltUnit, or the cast throws.
                for (int i = 0; i < Items.Count; i++)
                    if (((AltUnit)Items[i]).AltUnitType == value) {
                        SelectedIndex = i;
                        return;
                    }
                SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Hidden serialization keeps designer-edited items out of the form code, so the
        /// constructor alone fills the list.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Windows.Forms.ComboBox.ObjectCollection Items {
            get { return base.Items; }
        }
        public Boolean AutoSizeing {
            get { return autoSize; }
            set {
                autoSize = value;
                if (value == true)
                    DoAutoResize();
            }
        }

        protected virtual void DoAutoResize() {
            this.RefreshItems();
            //now the actual work
            if (autoSize == true) {
                float maxItem = 0;
                using (Graphics g = this.CreateGraphics()) {
                    foreach (object item in Items) {
                        maxItem = Math.Max(maxItem, g.MeasureString(item.ToString(), this.Font).Width);
                    }
                }
                // The width is Height, which leaves room for the arrow button, plus the truncated
                // text width plus 1. For example, Height 21 and a longest text of 37.6 px give a
                // width of 59.
                if (Width != Height + (int)maxItem + 1)
                    Width = Height + (int)maxItem + 1;
            }
        }

        protected override void OnPaddingChanged(EventArgs e) {
            base.OnPaddingChanged(e);
            DoAutoResize();
        }
        /// <summary>
        /// This hides the base Size, so DoAutoResize runs only when Size is set through this type.
        /// </summary>
        new public Size Size {
            get {
                return base.Size;
            }
            set {
                base.Size = value;
                DoAutoResize();
            }
        }

        #region Zusatzklasse
        public class AltUnit {
            public readonly string Name;
            public readonly AltUnitTypes AltUnitType;
            public AltUnit(string Name, AltUnitTypes AltUnitType) {
                this.Name = Name;
                this.AltUnitType = AltUnitType;
            }

            override public String ToString() {
                return Name;
            }
        }

        public enum AltUnitTypes {
            Original_EUR, Liter_Diesel, kg_Gas, kWh_Strom
        }
        #endregion
    }
}
