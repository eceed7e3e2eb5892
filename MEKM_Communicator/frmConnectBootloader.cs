using System;
using System.Drawing;
using System.Windows.Forms;
using MekmTranslator;

namespace MEKM_Communicator
{
    /// <summary>
    /// A module answered from its bootloader (its firmware must be loaded anew): lists the orders
    /// that may be run on it and lets the user pick one, which the owner then runs with the
    /// firmware. Closes with Cancel when the module is lost.
    /// </summary>
    public class frmConnectBootloader : TransForm
    {
        private readonly SELRONIA.Easykey.NetManager.Driver.ConnectionProxy Proxy;
        private Label lblInfo;
        private ctrlOrders Orders;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>The order chosen with OK (null: none).</summary>
        public DataSetDc.DcOrdersRow SelectedDcOrderRow { get; private set; }

        public frmConnectBootloader(SELRONIA.Easykey.NetManager.Driver.ConnectionProxy Proxy, ImageList MekmIconsImageList, DataSetDc.DcOrdersRow[] DcOrderRows)
            : this(Proxy, MekmIconsImageList, DcOrderRows, "frmConnectBootloader",
                  CommonTranslations.FirmwareUpdateNeeded, "Das Modul meldet sich aus dem Bootloader. Mit welchem Auftrag soll es geladen werden?")
        {
        }

        /// <param name="FormName">Name of the form (its translations are kept under it).</param>
        protected frmConnectBootloader(SELRONIA.Easykey.NetManager.Driver.ConnectionProxy Proxy, ImageList MekmIconsImageList, DataSetDc.DcOrdersRow[] DcOrderRows, string FormName, string Title, string Info)
        {
            this.Proxy = Proxy;
            lblInfo = new Label { Name = "lblInfo", Text = Info, Location = new Point(12, 9), Size = new Size(560, 32), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            Orders = new ctrlOrders { Name = "Orders", Location = new Point(12, 44), Size = new Size(560, 220), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(406, 274), Size = new Size(80, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCancel = new Button { Name = "btnCancel", Text = "Abbrechen", Location = new Point(492, 274), Size = new Size(80, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            Orders.RowDoubleClick += btnOK_Click;
            Orders.SelectionChanged += (s, e) => btnOK.Enabled = Orders.IsRowSelected;
            Controls.AddRange(new Control[] { lblInfo, Orders, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(584, 311);
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = FormName;
            Text = Title;
            Translate();

            Orders.AddColumns(MekmIconsImageList, ctrlOrders.DcOrderShowTypes.InitWindow, false);
            Orders.AddOrders(DcOrderRows);
            btnOK.Enabled = Orders.IsRowSelected;

            if (this.Proxy != null)
                this.Proxy.ModuleLost += Proxy_ModuleLost;
            FormClosed += (s, e) => { if (this.Proxy != null) this.Proxy.ModuleLost -= Proxy_ModuleLost; };
        }

        private void Proxy_ModuleLost(object sender, EventArgs e)
        {
            // ModuleLost may arrive on another thread.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(Proxy_ModuleLost), sender, e);
                return;
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SelectedDcOrderRow = Orders.SelectedRow;
            if (SelectedDcOrderRow == null)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
