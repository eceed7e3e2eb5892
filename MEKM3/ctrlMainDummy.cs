/*
 * Implements IMainInterface without any behaviour beyond holding a name. The name passed to the
 * constructor is the only state, and Name reports it back. Every tree getter returns null, every
 * bool-returning navigation call reports success without doing anything, and the drawing, busy and
 * import methods are empty. Since nothing is stored between calls, methods may be called in any
 * order.
 */
using System;
using System.Collections.Generic;

namespace MEKM3
{
    public class ctrlMainDummy : IMainInterface
    {
        /// <summary>
        /// Set once by the constructor and never changed; Name returns it as given, including null.
        /// </summary>
        string name;

        public ctrlMainDummy(string Name)
        {
            name = Name;
        }

        #region IMainInterface Members

        /// <summary>
        /// Every tree getter below returns null, so callers that read a tree through this class
        /// must handle null.
        /// </summary>
        public ctrlMainTreeAlarmProfiles GetMainTreeAlarmProfile
        {
            get { return null; }
        }
        public ctrlMainTreeModules GetMainTreeModule
        {
            get { return null; }
        }

        public ctrlMainTreeUsers GetMainTreeBattery
        {
            get { return null; }
        }

        public ctrlMainTreeUsers GetMainTreeUser
        {
            get { return null; }
        }

        public ctrlMainTreeLocations GetMainTreeLocations
        {
            get { return null; }
        }

        public ctrlMainTreeProfiles GetMainTreeProfile
        {
            get { return null; }
        }

        public ctrlMainTreeUsers GetMainTreeSwRights
        {
            get { return null; }
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Both driving-rights flags always report true.
        /// </summary>
        public bool DrivingRightsByGroups
        {
            get { return true; }
        }

        public bool DrivingRightsBySingle
        {
            get { return true; }
        }

        /// <summary>
        /// The drawing and busy methods keep no counter, so IncBusy and DecBusy need not be
        /// balanced and BusyOff has nothing to reset.
        /// </summary>
        public void SuspendDrawing()
        {
        }

        public void ResumeDrawing()
        {
        }

        public void IncBusy(bool inner, bool DrawToBitmap = false, bool gray = true)
        {
        }

        public void DecBusy()
        {
        }

        public void BusyOff()
        {
        }

        /// <summary>
        /// Each bool Goto overload returns true whatever tree, filter, ID, ID list or tab is
        /// passed; the arguments are never read.
        /// </summary>
        public bool Goto(ctrlMain.MainTrees MainTree, ctrlMain.SubTabs SubTab)
        {
            return true;
        }

        public bool Goto(ctrlMain.MainTrees MainTree, string Filter, ctrlMain.SubTabs SubTab)
        {
            return true;
        }

        public bool Goto(ctrlMain.MainTrees MainTree, Guid ID, ctrlMain.SubTabs SubTab)
        {
            return true;
        }

        public bool Goto(ctrlMain.MainTrees MainTree, Guid ID, ctrlMain.SubTabs SubTab, bool SelectName)
        {
            return true;
        }

        public bool Goto(ctrlMain.MainTrees MainTree, IEnumerable<Guid> IDs, ctrlMain.SubTabs SubTab)
        {
            return true;
        }

        public void Goto(string SelectedTreeTab, string SelectedSubTab, string SelectedSub2Tab)
        {
        }

        /// <summary>
        /// Reports success without reading the ID or time.
        /// </summary>
        public bool GotoLog(Guid ID, DateTime Value)
        {
            return true;
        }

        /// <summary>
        /// The import methods do nothing, and the GroupID they take is never read.
        /// </summary>
        public void ImportParts()
        {
        }

        public void ImportUserParts(Guid GroupID)
        {
        }

        public void ImportSwUserParts(Guid GroupID)
        {
        }

        public void ImportBatteryParts(Guid GroupID)
        {
        }

        public void ImportModulParts(Guid GroupID)
        {
        }

        public void ImportUserTransponder(Guid GroupID)
        {
        }

        #endregion
    }
}
