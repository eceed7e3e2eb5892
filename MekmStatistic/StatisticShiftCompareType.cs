namespace MEKMStatistic
{
    /// <summary>
    /// The settings of the shift compare page (frmStatisticMain.StatisticShiftCompare) handed to
    /// frmShiftCompare: units, summary diagrams and single diagrams with their sizes.
    /// </summary>
    public struct StatisticShiftCompareType
    {
        public bool InPercent { get; set; }

        public bool AddSummaryGraphics { get; set; }
        public int SummaryGraphicsWidth { get; set; }
        public int SummaryGraphicsHeight { get; set; }
        public bool NormalizeSummaryDiagrams { get; set; }

        public int SingleDiagramWidth { get; set; }
        public int SingleDiagramHeight { get; set; }
        public bool AddSumBar { get; set; }
        public bool NormalizeSingleDiagrams { get; set; }

        public bool AllDurationsInSingleDiagram { get; set; }
        public bool AllDurationsInSingleDiagramIncludeCrash { get; set; }
        public bool AddDataAvailableDiagramm { get; set; }
        public bool AddPowerDiagram { get; set; }
        public bool AddLoginDiagram { get; set; }
        public bool AddEvent1Diagram { get; set; }
        public bool AddEvent2Diagram { get; set; }
        public bool AddGarageDiagram { get; set; }
        public bool AddCrashDiagram { get; set; }
        public bool AddPowerCountDiagram { get; set; }
        public bool AddLoginCountDiagram { get; set; }
        public bool AddEvent1CountDiagram { get; set; }
        public bool AddEvent2CountDiagram { get; set; }
        public bool AddGarageCountDiagram { get; set; }
        public bool AddCrashCountDiagram { get; set; }
    }
}
