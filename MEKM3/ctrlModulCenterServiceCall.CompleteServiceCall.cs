using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ValsaRa;

namespace MEKM3
{
    public partial class ctrlModulCenterServiceCall : InitTransModul
    {
        /// <summary>
        /// Closes one service call: state Completed, with the time and the operator who closed
        /// it. The callers have checked the rights and asked the user.
        /// </summary>
        private void CompleteServiceCall(Guid ID)
        {
            try
            {
                using (SqlConnection connection = SqlEx.NewSqlConnection(Database.SqlConnectionString))
                using (SqlCommand command = new SqlCommand("UPDATE DxServiceCall SET ServiceCallState = @State, DateCompleted = @Date, CompletedBy = @User WHERE (ID = @ID)", connection))
                {
                    command.Parameters.AddWithValue("@State", (byte)ServiceCallStatesEnum.Completed);
                    command.Parameters.AddWithValue("@Date", DateTime.Now);
                    command.Parameters.AddWithValue("@User", actualSoftwareUser == null ? (object)DBNull.Value : actualSoftwareUser.UserID);
                    command.Parameters.AddWithValue("@ID", ID);
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                frmErrorBox.ShowDialog(this, ErrorNums.SqlWriteError, btnComplete.ToolTipText, ex.Message, ex);
            }
            RefreshData(false);
        }
    }
}
