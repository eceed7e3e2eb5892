/*
 * Wraps two typed table adapters over one shared SqlConnection to move alarm emails through their
 * states and to build display names for alarm causers. A mail sender would fetch the next pending
 * email, mark it as sending, and then mark it sent, error or pending for resend. Each state change
 * also updates the event-state bits of the linked alarm log entry. Callers can set one transaction
 * that applies to both adapters. GetCauserName masks or decrypts the causer's name according to
 * the HideAlarmCauser setting in the LogProhibitions passed in.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using ElviLix;

namespace ValsaRa
    {
    public class IxdaVik:IDisposable
        {
        /// <summary>Get the Database connection of the object</summary>
        public readonly SqlConnection Connection;

        /// <summary>Do all the creation and intitialization of the table adapters in the constructer</summary>
        /// <param name="Connection">The SqlConnection to the ValsaRa</param>
        public IxdaVik(SqlConnection Connection, LogProhibitions logProhibitions)
            {
            // Both adapters get this same connection, so the caller must open it and keep it alive
            // for the object's lifetime.
            this.Connection = Connection;
            //Create the Alarm Email Table Adapter
            taAlarmEmail = new DataSetDbAlarmEmailTableAdapters.DbAlarmEmailTableAdapter();
            taAlarmEmail.Connection = Connection;
            //Create the Causer Table Adapter
            taCausers = new DataSetDbAlarmEmailTableAdapters.CausersTableAdapter();
            taCausers.Connection = Connection;
            this.logProhibitions = logProhibitions;
            }

        /// <summary>Dispose the object and free up memory</summary>
        public void Dispose()
            {
            // Each adapter is disposed in its own try block, so a failure in the first still lets
            // the second be released. The Connection is not disposed here.
            try
                {
                if (taAlarmEmail != null)
                    taAlarmEmail.Dispose();
                }
            catch
                {
                }
            taAlarmEmail = null;
            try
                {
                if (taCausers != null)
                    taCausers.Dispose();
                }
            catch
                {
                }
            taCausers = null;
            }

        //-------------
        //--- Settings and Variables
        //-------------
        DataSetDbAlarmEmailTableAdapters.DbAlarmEmailTableAdapter taAlarmEmail;
        DataSetDbAlarmEmailTableAdapters.CausersTableAdapter taCausers;

        /// <summary>
        /// This variable contains all log prohibitions
        /// </summary>
        LogProhibitions logProhibitions;


        //-------------
        //--- Properties
        //-------------

        /// <summary>Get or set the Transaction for all database access</summary>
        public SqlTransaction Transaction
            {
            // The getter reads only the alarm email adapter. The setter always assigns both
            // adapters, so they stay in the same transaction. Neither accessor works after
            // Dispose, because both adapters are then null.
            get { return taAlarmEmail.Transaction;}
            set { taAlarmEmail.Transaction = taCausers.Transaction = value; }
            }

        public string GetCauserName(Guid CauserID)
            {
            // The checks run in order: empty ID, suppressed ID, no matching row, no key1. Each
            // case returns its own marker before any decryption is tried.
            if (CauserID == Guid.Empty)
                return "";
            if (CauserID == MEKM3.MekmGuids.GuidUserInfoSupressed)
                return "<<****>>";
            DataSetDbAlarmEmail.CausersDataTable causersT = taCausers.GetDataByCauserID(CauserID);
            if (causersT.Count <= 0)
                return "<<????>>";
            DataSetDbAlarmEmail.CausersRow causersR=causersT[0];
            if(causersR.Iskey1Null())
                return "<<xxxx>>";
            switch((LogProhibitionTypes)logProhibitions.HideAlarmCauser)
                {
                case LogProhibitionTypes.Dataprotection:
                return MekmTranslator.CommonTranslations.Dataprotection;
                case LogProhibitionTypes.TransponderNumber:
                    // A null or zero transponder falls back to the causer GUID. Otherwise X10
                    // gives ten uppercase hex digits, for example 255 becomes "[00000000FF]".
                    if (causersR.IsTransponderNull()||causersR.Transponder == 0)
                        return "[" + causersR.CauserID.ToString() + "]";
                    else
                        return "[" + causersR.Transponder.ToString("X10") + "]";

                default:
                    // Names are decrypted with this row's own key1. An empty result is treated
                    // like a null column.
                    using(MekmCrypt sec=new MekmCrypt(causersR.key1))
                        {
                        string firstname = causersR.IsFirstnameNull() ? "":sec.Decrypt(causersR.Firstname,false);
                        string lastname = causersR.IsLastnameNull() ? "" : sec.Decrypt(causersR.Lastname,false);
                        // Only first name gives the first name, only last name gives the last
                        // name, both give "first last", and neither gives "<<not found>>".
                        if(string.IsNullOrWhiteSpace(firstname))
                            {
                            if(string.IsNullOrWhiteSpace(lastname))
                                return ("<<not found>>");
                            else
                                return (lastname);
                            }
                        else
                            {
                            if(string.IsNullOrWhiteSpace(lastname))
                                return firstname;
                            else
                                return firstname+" "+lastname;
                            }
                        }
                }
            }

        /// <summary>
        /// Get the next Alarm email in the state PendingForSending
        /// </summary>
        public DataSetDbAlarmEmail.DbAlarmEmailRow GetNextAlarmEmailToSend()
            {
            // Only rows in pendingForSending are asked for. If none come back, the method returns
            // null, not an empty row.
            var emails = (taAlarmEmail.GetDataByNextEmailToSend((byte)DbAlarmEmailState.pendingForSending, 1));
            if (emails.Count > 0)
                return emails[0];
            else 
                return null;
            }

        /// <summary>
        /// Get the Email with the given ID
        /// </summary>
        /// <param name="EmailID">The ID of the Email to find</param>
        public DataSetDbAlarmEmail.DbAlarmEmailRow GetEmailByID(Guid EmailID)
            {
            var emails = taAlarmEmail.GetDataByEmailID(EmailID);
            if (emails.Count > 0)
                return emails[0];
            else
                return null;
            }

        public bool SetSendingState(Guid EmailID)
            {
            // Passes the new state sending together with the expected pendingForSending. True
            // means the adapter reported at least one affected row. A sender should call this
            // before sending and skip the email when it returns false.
            return taAlarmEmail.SetSendingState((byte)DbAlarmEmailState.sending, EmailID, (byte)DbAlarmEmailState.pendingForSending, 1) > 0;
            }

        public bool SetPendingForResendState(Guid EmailID)
            {
            return taAlarmEmail.SetPendingForResendState((byte)DbAlarmEmailState.pendingForResend,EmailID) >0;
            }

        public bool SetSentState(DataSetDbAlarmEmail.DbAlarmEmailRow email)
            {
            // The return-receipt flag decides which sent state is written.
            DbAlarmEmailState newState = DbAlarmEmailState.sent_WithoutReturnReceipt;
            if (email.DoReturnReceipt)
                newState = DbAlarmEmailState.sent_WithReturnReceipt;
            if (taAlarmEmail.SetSentState((byte)newState, email.EmailID) > 0)
                {
                // The alarm log update runs only after the email row changed, and its result is
                // ignored. It passes the complement of the create, error and read bits plus the
                // sent bit. With example bits 1, 2, 4 and 8, the arguments would be ~7 and 8.
                taAlarmEmail.UpdateAlarmLogEventState(~(email.EventStateCreateBit | email.EventStateErrorBit | email.EventStateReadBit), email.EventStateSentBit, email.AlarmID);
                return true;
                }
            return false;
            }

        public bool SetReadState(Guid EmailID)
            {
            // The row is loaded first because the event-state bits and AlarmID come from it. An
            // unknown ID returns false without any update.
            DataSetDbAlarmEmail.DbAlarmEmailRow email= GetEmailByID(EmailID);
            if (email != null && (taAlarmEmail.SetReadState((byte)DbAlarmEmailState.read, email.EmailID) > 0))
                {
                taAlarmEmail.UpdateAlarmLogEventState(~(email.EventStateCreateBit | email.EventStateErrorBit | email.EventStateSentBit), email.EventStateReadBit, email.AlarmID);
                return true;
                }
            return false;
            }

        public bool SetErrorState(DataSetDbAlarmEmail.DbAlarmEmailRow email)
            {
            if (taAlarmEmail.SetReadState((byte)DbAlarmEmailState.error, email.EmailID) > 0)
                {
                // Passes the complement of the create, read and sent bits together with the error
                // bit, so the alarm log entry is left with the error bit as its email status.
                taAlarmEmail.UpdateAlarmLogEventState(~(email.EventStateCreateBit | email.EventStateReadBit | email.EventStateSentBit), email.EventStateErrorBit, email.AlarmID);
                return true;
                }
            return false;
            }
        }
    }
