using System;
using System.Collections.Generic;

namespace MEKM3
{
    /// <summary>
    /// What a screen of the main view reaches of the ctrlMain that hosts it (InitTrans.Main):
    /// its trees, the busy overlay, navigation (Goto) and the imports. ctrlMain implements it;
    /// ctrlMainDummy stands in when a screen has no ctrlMain parent.
    /// </summary>
    public interface IMainInterface
    {
        ctrlMainTreeAlarmProfiles GetMainTreeAlarmProfile { get; }
        ctrlMainTreeModules GetMainTreeModule { get; }
        ctrlMainTreeUsers GetMainTreeBattery { get; }
        ctrlMainTreeUsers GetMainTreeUser { get; }
        ctrlMainTreeLocations GetMainTreeLocations { get; }
        ctrlMainTreeProfiles GetMainTreeProfile { get; }
        ctrlMainTreeUsers GetMainTreeSwRights { get; }

        string Name { get; }

        bool DrivingRightsByGroups { get; }
        bool DrivingRightsBySingle { get; }

        void SuspendDrawing();
        void ResumeDrawing();

        void IncBusy(bool inner, bool DrawToBitmap = false, bool gray = true);
        void DecBusy();
        void BusyOff();

        bool Goto(ctrlMain.MainTrees MainTree, ctrlMain.SubTabs SubTab);
        bool Goto(ctrlMain.MainTrees MainTree, string Filter, ctrlMain.SubTabs SubTab);
        bool Goto(ctrlMain.MainTrees MainTree, Guid ID, ctrlMain.SubTabs SubTab);
        bool Goto(ctrlMain.MainTrees MainTree, Guid ID, ctrlMain.SubTabs SubTab, bool SelectName);
        bool Goto(ctrlMain.MainTrees MainTree, IEnumerable<Guid> IDs, ctrlMain.SubTabs SubTab);
        void Goto(string SelectedTreeTab, string SelectedSubTab, string SelectedSub2Tab);
        bool GotoLog(Guid ID, DateTime Value);

        void ImportParts();
        void ImportUserParts(Guid GroupID);
        void ImportSwUserParts(Guid GroupID);
        void ImportBatteryParts(Guid GroupID);
        void ImportModulParts(Guid GroupID);
        void ImportUserTransponder(Guid GroupID);
    }
}
