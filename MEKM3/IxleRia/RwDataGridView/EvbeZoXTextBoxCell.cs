/*
 * Text cell that stores encrypted strings and displays them decrypted with a per-row key. GetValue
 * takes the stored text and looks up the row's key2 bytes through GetKey2. GetKey2 walks the
 * cell's data source, its own or the grid's, to the matching list item. The text is then decrypted
 * with MekmCrypt. Placeholder texts replace the value when the row has no key, when MekmCrypt.K is
 * unset, or when service mode is active. The last ciphertext and its plaintext are cached on the
 * cell.
 */
using System;
using System.Collections;
using MEKM3;
using System.Windows.Forms;
using MekmTranslator;
using ElviLix;
using System.ComponentModel;
using System.Data;

namespace IxleRia.RwDataGridView
{
    public class RwDataGridViewXTextBoxCell : DataGridViewTextBoxCell
    {
        #region Constructor
        public RwDataGridViewXTextBoxCell()
        {
        }
        #endregion

        #region PubPro Properties
        protected Object dataSource;
        public Object DataSource
        {
            get
            {
                // Without an explicit source the grid's DataSource is used, so in that case the
                // cell must be in a grid.
                if (dataSource == null)
                {
                    return DataGridView.DataSource;
                }
                return dataSource;
            }
            set
            {
                dataSource = value;
            }
        }
        #endregion

        #region Private Methods
        private string cryptedContent;
        private string decryptedContent;
        private IList InnerDataSource()
        {
            // Checked first because the DataSource getter reads DataGridView when no source is
            // set.
            if (DataGridView == null) return null;
            if (DataSource == null)
            {
                return null;
            }
            if (DataSource is DataSet)
            {
                // A DataSet resolves to the DefaultView of the table named by the grid's
                // DataMember, or of the first table when DataMember is empty.
                if (DataGridView.DataMember.Length > 0)
                {
                    return ((DataSet)DataSource).Tables[DataGridView.DataMember].DefaultView;
                }
                return ((DataSet)DataSource).Tables[0].DefaultView;
            }
            else if (DataSource is IListSource)
            {
                return ((IListSource)DataSource).GetList();
            }
            else
            {
                // Anything else must implement IList, or the cast throws.
                return (IList)DataSource;
            }
        }

        #endregion

        #region PubPro Methods

        public byte[] GetKey2(int rowNum)
        {
            Object li;
            IList ls = InnerDataSource();
            // The grid row index is used directly as the list position. An index at or past the
            // end gives null.
            if (rowNum >= ls.Count) { return null; }
            li = ls[rowNum];
            if (li == null) { throw new ArgumentNullException(); }
            // Types are compared exactly, so subclasses of DataRow or DataRowView fall through to
            // the final branch and yield null. A DBNull key2 also yields null.
            if (li.GetType() == typeof(DataRow))
            {
                DataRow dr = (DataRow)li;
                if (dr.IsNull("key2"))
                {
                    return null;
                }
                return (Byte[])dr["key2"];
            }
            else if (li.GetType() == typeof(DataRowView))
            {
                DataRowView dr = (DataRowView)li;
                if (dr.Row.IsNull("key2"))
                {
                    return null;
                }
                return (Byte[])dr["key2"];
            }
            else if (li.GetType() == typeof(byte[]))
            {
                // A list of raw byte arrays supplies the key itself.
                return (Byte[])li;
            }
            else
            {
                return null;
            }
            
        }
        void Invalidate()
        {
            if (DataGridView != null)
            {
                DataGridView.InvalidateCell(this);
            }
        }

        public override object Clone()
        {
            RwDataGridViewXTextBoxCell c =
                (RwDataGridViewXTextBoxCell)base.Clone();
            // base.Clone does not carry this class's own fields, so the explicit source is copied
            // over. An unset source stays null and keeps falling back to the grid.
            c.DataSource = dataSource;
            return c;
        }

        #endregion

        #region Overridable Methods
        protected override object GetValue(int rowIndex)
        {
            string v1 = base.GetValue(rowIndex) as string;
            // Null, empty or whitespace values are shown unchanged and need no key.
            if (string.IsNullOrWhiteSpace(v1)) { return v1; }
            byte[] k1 = GetKey2(rowIndex);
            // The checks run in this order, so a missing key is reported even when service mode is
            // active.
            if (k1 == null) { return CommonTranslations.KeyDeleted; }
            if (MekmCrypt.K == null) { return CommonTranslations.Crypted; }
            if (ServiceMode.Active) { return CommonTranslations.ServiceMode; }
            // Decryption runs only when the stored text differs from the last one seen, so
            // repainting the same cell reuses the cached plaintext.
            if (v1 != cryptedContent)
            {
                using (MekmCrypt c1 = new MekmCrypt(k1))
                {
                    cryptedContent = v1;
                    decryptedContent = c1.Decrypt(cryptedContent, false);
                }
            }
            return decryptedContent;
        }

        #endregion
    }
}
