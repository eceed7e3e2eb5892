/*
 * Wraps the nmUserClass rows that link a chosen set of users to one module class, and gives shared
 * read and write access to their settings. SelectModulClass filters the table by class and by user
 * list into a list of selected rows. The ValidUntil, AlarmProfile and Param2 properties then read
 * one common value or a marker for mixed values, and write a value to every selected row. The
 * remaining types carry event arguments and pair a user ID with a link ID.
 */
using MekmTranslator;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// Holds the current selection. SelectedRows exposes this same list, so a caller that keeps it
    /// sees later reselections and the clearing done by Dispose.
    /// </summary>
    public class nmUserClassRowCollection : IDisposable
    {
        private Guid selectedClassID;
        private DataSetMekm3.nmUserClassDataTable dtNmUserClass;
        private List<DataSetMekm3.nmUserClassRow> selectedRows = new List<DataSetMekm3.nmUserClassRow>();

        /// <summary>
        /// Starts with no selection and an empty class ID. Call SelectModulClass before reading the
        /// value properties.
        /// </summary>
        public nmUserClassRowCollection(DataSetMekm3.nmUserClassDataTable dtNmUserClass)
        {
            this.dtNmUserClass = dtNmUserClass;
            this.selectedClassID = Guid.Empty;
        }
        public nmUserClassRowCollection(DataSetMekm3.nmUserClassDataTable dtNmUserClass, List<Guid> UserIDs, Guid SelectedClassID)
        {
            this.dtNmUserClass = dtNmUserClass;
            this.SelectModulClass(UserIDs, SelectedClassID);
        }

        public void SelectModulClass(List<Guid> UserIDs, Guid SelectedClassID)
        {
            this.selectedClassID = SelectedClassID;
            // Matches every row of the class regardless of user. The user filter is applied below.
            DataSetMekm3.nmUserClassRow[] userClassRows = (DataSetMekm3.nmUserClassRow[])this.dtNmUserClass.Select("ModulClassID='" + SelectedClassID.ToString() + "'");
            // Clearing after the query and before filling makes each call replace the previous
            // selection instead of adding to it.
            this.selectedRows.Clear();

            // Above 15 IDs, a hash lookup replaces List.Contains, which scans the whole list for
            // every row. With 40 users and 100 class rows, that is up to 4,000 comparisons,
            // against 40 inserts and 100 lookups. Both branches select the same rows.
            if (UserIDs.Count > 15)// wechsel zwischen performance da selbst bei 50 usern Scanpriorität 0%
            {
                var usersDictionary = new Dictionary<Guid, Guid>(UserIDs.Count);
                foreach (var userID in UserIDs)
                {
                    // Add throws if UserIDs holds the same ID twice. The branch for 15 IDs or
                    // fewer accepts duplicates.
                    usersDictionary.Add(userID, userID);
                }
                foreach (var userClassRow in userClassRows)
                {
                    if (usersDictionary.ContainsKey(userClassRow.UserID))
                    {
                        this.selectedRows.Add(userClassRow);
                    }
                }
                usersDictionary.Clear();
            }
            else
            {
                // A user with several rows in this class adds each of them, in both branches.
                foreach (var userClassRow in userClassRows)
                {
                    if (UserIDs.Contains(userClassRow.UserID))
                    {
                        this.selectedRows.Add(userClassRow);
                    }
                }
            }
        }
        public Guid SelectedClassID { get { return this.selectedClassID; } }
        public List<DataSetMekm3.nmUserClassRow> SelectedRows { get { return this.selectedRows; } }
        public void Dispose()
        {
            this.selectedRows.Clear();
        }
        public int Count { get { return this.selectedRows.Count; } }

        /// <summary>
        /// Null when nothing is selected. The value getters below dereference it, so they need at
        /// least one selected row.
        /// </summary>
        public DataSetMekm3.nmUserClassRow FirstRow { get { if (this.selectedRows.Count > 0) { return this.selectedRows[0]; } else { return null; } } }
        /// <summary>
        /// Returns the date shared by all selected rows, or Globals.DifferentDate as soon as one
        /// row differs from the first. The setter writes one date to every row, which also turns a
        /// mixed selection into a uniform one.
        /// </summary>
        public DateTime ValidUntil
        {
            get
            {
                DateTime validUntil = this.FirstRow.ValidUntil;
                foreach (var row in this.selectedRows)
                {
                    if (row.ValidUntil != validUntil)
                    {
                        return Globals.DifferentDate;
                    }
                }
                return validUntil;
            }
            set
            {
                foreach (var row in this.selectedRows)
                {
                    row.ValidUntil = value;
                }
            }
        }
        /// <summary>
        /// Same pattern as ValidUntil, with MekmGuids.GuidDifferentSettings as the marker for mixed
        /// values.
        /// </summary>
        public Guid AlarmProfile
        {
            get
            {
                var alarmProfile = this.FirstRow.AlarmProfile;
                foreach (var row in this.selectedRows)
                {
                    if (row.AlarmProfile != alarmProfile)
                    {
                        return MekmGuids.GuidDifferentSettings;
                    }
                }
                return alarmProfile;
            }
            set
            {
                foreach (var row in this.selectedRows)
                {
                    row.AlarmProfile = value;
                }
            }
        }
        /// <summary>
        /// The row value is a byte, so -1 can mark mixed values without clashing with any stored
        /// value from 0 to 255.
        /// </summary>
        public int Param2
        {
            get
            {
                byte param = this.FirstRow.Param2;
                foreach (var row in this.selectedRows)
                {
                    if (row.Param2 != param)
                    {
                        return -1;
                    }
                }
                return param;
            }
            set
            {
                foreach (var row in this.selectedRows)
                {
                    // In an unchecked context the cast keeps only the low 8 bits. Writing 300
                    // stores 44, and writing the -1 marker back stores 255.
                    row.Param2 = (byte)value;
                }
            }
        }
    }
    /// <summary>
    /// Carries a user row and its new validity flag to event handlers.
    /// </summary>
    public class IsUserValidChangedEventArgs : EventArgs
    {
        public bool IsValid;
        public DataSetMekm3.UsersRow userRow;
        public IsUserValidChangedEventArgs(bool isValid, DataSetMekm3.UsersRow userRow)
        {
            this.IsValid = isValid;
            this.userRow = userRow;
        }
    }

    public class IsMasterChangedEventArgs : EventArgs
    {
        public DataSetMekm3.UsersRow userRow;
        public IsMasterChangedEventArgs(DataSetMekm3.UsersRow userRow)
        {
            this.userRow = userRow;
        }
    }
    /// <summary>
    /// Carries a user row and the name it now has.
    /// </summary>
    public class UserNameChangedEventArgs : EventArgs
    {
        public readonly string Name;
        public readonly DataSetMekm3.UsersRow UserRow;
        public UserNameChangedEventArgs(DataSetMekm3.UsersRow UserRow, string Name)
        {
            this.UserRow = UserRow;
            this.Name = Name;
        }
    }
    public class UserIconChangedEventArgs : EventArgs
    {
        public readonly string IconKey;
        public readonly DataSetMekm3.UsersRow UserRow;
        public UserIconChangedEventArgs(DataSetMekm3.UsersRow UserRow, string IconKey)
        {
            this.UserRow = UserRow;
            this.IconKey = IconKey;
        }
    }
    /// <summary>
    /// Immutable pair of a link ID and a user ID. A default instance holds Guid.Empty in both.
    /// </summary>
    public struct UserAndLinkID
    {
        public readonly Guid LinkID;
        public readonly Guid UserID;
        public UserAndLinkID(Guid linkID, Guid userID)
        {
            this.LinkID = linkID;
            this.UserID = userID;
        }
    }
}
