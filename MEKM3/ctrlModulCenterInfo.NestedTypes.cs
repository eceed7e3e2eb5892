/*
 * Declares the nested types that the other parts of this partial control class share: result codes
 * for a rights check, state and memory-size classifications, KPI color levels, and a fixed record
 * pairing a header text and data property name with a page and row.
 */
using System.Windows.Forms;
using MEKM3;
using MEKM3;
using System.Data.SqlClient;
using DravoTec.WinForms;
using MEKM3;
using BriteRio;
using ComponentPro.Pdf;
using MekmTranslator;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting;
using IxleRia.RwTreeViews;
using static ValsaRa.MekmDt;
using RenveTix;
using QRCoder;
using System.Drawing.Imaging;
using MekmGlobalException;
using ElviLix;
using System.Net.Cache;
using MekmModulTreeView;

namespace MEKM3
{
    public partial class ctrlModulCenterInfo : InitTransMulti
    {
        public enum HasRightTypes
        {
            OK,
            NoSwRight,
            Dataprotection,
        }

        protected enum InfoStateType { InfoStateError, InfoStateOK, InfoStateRunning };

        protected enum MemSizeErrorTypes
        {
            /// <summary>
            /// MemSizeOK is set to -1 so that MemSizeUnknown is 0, the enum's default value; the
            /// members after it count up as 1, 2 and 3.
            /// </summary>
            MemSizeOK = -1,
            MemSizeUnknown = 0,
            MemSizeError,
            MemSizeInvalid,
            MemSizeIgnor,
        }
        private struct StammDaten
        {
            public readonly string Headertext;
            public readonly string DataPropertyName;
            public readonly int Page;
            public readonly int Row;
            /// <summary>
            /// Every field is readonly, so the values can't change after this constructor runs.
            /// </summary>
            public StammDaten(string Headertext, string DataPropertyName, int Page, int Row)
            {
                this.Headertext = Headertext;
                this.DataPropertyName = DataPropertyName;
                this.Page = Page;
                this.Row = Row;
            }
        }
        private enum KpiColors { none = 0, green = 1, yellow = 2, red = 3 };
    }
}
