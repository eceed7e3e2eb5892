using System;
using System.Collections.Generic;
using System.IO;
using MEKM3;
using MEKM3.Remote.Client;
using MekmDataSetDa;

namespace SolreVik {
    public partial class MekmForwardWorkerActiveSync {
        /// <summary>
        /// An order file of this database ("&lt;database&gt;-*.mekc", the exchange tables of one
        /// order as XML) in a synchronised folder. While the mobile communicator has not executed
        /// it (OrderDone 0) it stays for the device. Once executed, the answer is merged into the
        /// order's rows and written back, as a driver does with a module's answer; the order is
        /// set finished and the file is deleted. A file that is still being written is read again
        /// on its next change.
        /// </summary>
        private void NewFileFound(string filename) {
            if (!File.Exists(filename)) {
                return;
            }

            DataSetDa answer = new DataSetDa();
            try {
                using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.None)) {
                    answer.ReadXml(fs);
                }
            }
            catch (IOException) {
                return;
            }
            catch (Exception ex) {
                OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.Read_XML, WorkerMessageType.Error, ValsaRa.MekmDerror.ErrorLogSources.MekmDriverService,
                    FullName, Guid.Empty, AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.OrderImportError, " " + filename),
                    string.Format(MekmDriversCommonTranslation.OrderImportError, " " + filename) + "\n" + ex.Message, ex));
                return;
            }

            if (answer.DaOrders.Count == 0 || answer.DaOrders[0].OrderDone == 0) {
                return;
            }

            int OrderID = answer.DaOrders[0].OrderID;
            Guid ModulID = answer.DaOrders[0].ModulID;
            try {
                lock (syncConnection) {
                    // An order no longer in the database (deleted meanwhile) has nothing to take
                    // the answer; the file is dropped.
                    if (Da.MergeOrderAnswer(answer) != null) {
                        object UpdateNrResult = Da.taUpdate.GetUpdateNr(OrderID);
                        if (UpdateNrResult != null && UpdateNrResult.GetType() != typeof(DBNull) && (int)UpdateNrResult > 0) {
                            Da.SetOrderFinished(OrderID, (int)UpdateNrResult, ModulID);
                        }
                        else {
                            Da.SetOrderFinished(ModulID, OrderID, true);
                        }
                        MekmNotifyClient.SetNotify(new List<MekmTableChangeFlags> { MekmTableChangeFlags.DaOrders_DaState_DaUpdates, MekmTableChangeFlags.DaOrders_DaCell_DaLog, MekmTableChangeFlags.DaOrders_DaFiles });
                    }
                }
                File.Delete(filename);
            }
            catch (Exception ex) {
                OnErrorMessage(new NorlaRix.MekmBackgroundServiceErrorEventArgs(
                    ErrorNums.Driver_SQLError, WorkerMessageType.Error, ValsaRa.MekmDerror.ErrorLogSources.MekmDriverService,
                    FullName, ModulID, AlroLor.SourceCompanyTypes.SELRONIA,
                    string.Format(MekmDriversCommonTranslation.OrderImportError, " " + filename),
                    string.Format(MekmDriversCommonTranslation.OrderImportError, " " + filename) + "\n" + ex.Message, ex));
            }
        }
    }
}
