using System;
using System.Windows.Forms;
using MEKM3;
using ValsaRa;

namespace SolreVik
{
    /// <summary>
    /// Properties of a Modular Pro connection: the address modules report back to and the debug
    /// log, kept in the ModularProDriverConfig text of HardwareConfig.
    /// </summary>
    public class ctrlHwConnectorModularProProperties : ctrlHwPropertyPage
    {
        public ctrlHwConnectorModularProProperties(frmDriverSettings FrmHardwareSettings, DataSetDriverConfig.DbOrderManagerRow Row) : base(FrmHardwareSettings, Row)
        {
            AddText("ReturnAddress", "Rückmeldeadresse", "ReturnAddress", true);
            AddCheck("UseDebugMode", MekmDriversCommonTranslation.Debug,
                () => ModularProDriverConfig.Deserialize(Convert.ToString(GetValue("HardwareConfig") ?? "")).UseDebugMode,
                value =>
                {
                    ModularProDriverConfig config = ModularProDriverConfig.Deserialize(Convert.ToString(GetValue("HardwareConfig") ?? ""));
                    config.UseDebugMode = value;
                    SetValue("HardwareConfig", config.Serialize(), true);
                });
            Name = "ctrlHwConnectorModularProProperties";
            Translate();
        }
    }
}
