using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MEKM3;
using MEKM3.Remote.Client;
using MekmDataSetDa;
using MekmDataSetDa.DataSetDaTableAdapters;
using ValsaRa;
using Xunit;
using static Enterprise.Tests.TestReflection;

namespace Enterprise.Tests
{
    /// <summary>Export/Import → "Aufträge importieren" of MEKM3's main window on a database of the SQL Server stand-in.</summary>
    public class OrderImportTests
    {
        /// <summary>
        /// The Communicator's order file (*.mekc: the order's DataSetDa with its module and its database's DBID and
        /// name) of an order the program made: not executed yet, it is not imported; executed but of another
        /// database, it is refused; both leave the database as it was. Executed, of the open database, it is
        /// imported: the order takes the executed state with the module's answer, and the order importer is told.
        /// </summary>
        [Fact]
        public void ExecutedOrderFileOfTheOpenDatabaseIsImported()
        {
            using (var dialogs = new DialogGuard())
            {
                frmMain main = DatabaseTests.OpenMainWindow(dialogs, "Orders", out string db);
                try
                {
                    // A module of the module tree and an order for it, as the program makes one.
                    Call(main.MainWindow1.MainTreeModule, "btnNewElement_Click", null, EventArgs.Empty);
                    MainWindowTests.Pump(500);
                    Guid modul = new Guid(SqlStandIn.Scalar(db, "SELECT ModulID FROM Modules WHERE Deleted = 0").ToString());
                    int order = 0;
                    using (var creator = new MekmAutoOrderCreator(Mekm3Sql.Database.Connection, null, null, Guid.Empty))
                        creator.CreateAutoGetStateOrder(1, modul, ConnectionDrivers._None, ConnectionDrivers._None, null, null, MekmDa.PriorityTypes.Normal, ref order, false);
                    string stateSql = "SELECT OrderState FROM DaOrders WHERE OrderID = " + order;
                    object state = SqlStandIn.Scalar(db, stateSql);

                    // The order file as the Communicator reads it, filled by the program's own data set.
                    var file = new DataSetDa();
                    Mekm3Sql.Database.Da.taDaOrders.FillByOrderID(file.DaOrders, order);
                    Mekm3Sql.Database.Da.taModules.FillByModulID(file.Modules, modul);
                    new DsysConstParamTableAdapter { Connection = Mekm3Sql.Database.Connection }.Fill(file.DsysConstParam);
                    // Written to a file and imported through the menu: the text of the program's message.
                    string Import(string name)
                    {
                        string path = Path.Combine(TestFolders.Root, name);
                        file.WriteXml(path);
                        string text = null;
                        dialogs.Answer = f =>
                        {
                            if (f is frmInfoBox)
                                text = Field<Label>(f, "lblText").Text;
                            return !(f is frmInfoBox) && ScreenTests.SaveAs(f, path);
                        };
                        Field<ToolStripMenuItem>(main, "mnuCommunicatorImportFiles").PerformClick();
                        MainWindowTests.Pump(500);
                        dialogs.Answer = null;
                        return text;
                    }

                    Assert.Equal("Aufträge wurden nicht importiert, da diese\nnoch nicht ausgeführt sind.", Import(db + "-1.mekc"));
                    Assert.Equal(state, SqlStandIn.Scalar(db, stateSql));

                    // Executed by the Communicator: the executed state with the module's answer (its state).
                    file.DaOrders[0].OrderState = (int)OrderStates.State_Executed;
                    file.DaOrders[0].OrderDone = (int)OrderTypes.GetStatus;
                    DataSetDa.DaStateRow answer = file.DaState.NewDaStateRow();
                    Call(new NetManagerTests(), "Filled", answer);
                    answer.OrderID = order;
                    answer.RuntimeCounter = 7200;
                    file.DaState.AddDaStateRow(answer);

                    // The file of another database is refused.
                    string other = SqlStandIn.NewDatabase("Other");
                    DataSetDa.DsysConstParamDataTable own = (DataSetDa.DsysConstParamDataTable)file.DsysConstParam.Copy();
                    new DsysConstParamTableAdapter { Connection = new System.Data.SqlClient.SqlConnection(SqlStandIn.ConnectionString(other)) }.Fill(file.DsysConstParam);
                    Assert.StartsWith("Aufträge können nur bei geöffneter Datenbank", Import(other + "-1.mekc"));
                    Assert.Equal(state, SqlStandIn.Scalar(db, stateSql));
                    Assert.Equal(0, SqlStandIn.Scalar(db, "SELECT COUNT(*) FROM DaState"));

                    // The file of the open database is imported and the order importer told.
                    var notices = new List<MekmTableChangeFlags>();
                    Mekm3Sql.Database.MekmNotifyClient.Notify += (s, e) => notices.AddRange(e.ChangedTables);
                    file.DsysConstParam.Clear();
                    file.DsysConstParam.Merge(own);
                    Assert.Equal("Aufträge erfolgreich importiert.", Import(db + "-2.mekc"));
                    Assert.Equal((int)OrderStates.State_Executed, SqlStandIn.Scalar(db, stateSql));
                    Assert.Equal(7200L, SqlStandIn.Scalar(db, "SELECT RuntimeCounter FROM DaState WHERE OrderID = " + order));
                    Assert.Contains(MekmTableChangeFlags.Orders, notices);
                }
                finally
                {
                    main.Close();
                    MainWindowTests.Pump(1000);
                    main.Dispose();
                }
            }
        }
    }
}
