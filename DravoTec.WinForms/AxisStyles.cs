namespace DravoTec.WinForms
{
    /// <summary>
    /// AxisStyles values used by the chart.
    /// </summary>
    [System.Flags]
    public enum AxisStyles : long
    {
        Show2Levels = 0x1,
        HideText = 0x2,
        Notify = 0x4,
        Default = AutoLabelLayout | RoundStep | AutoMinorStep | AutoFirstLabel,
        Hide = 0x8,
        GridFront = 0x10,
        Inverted = 0x20,
        GroupLabels = 0x40,
        DoNotReset = 0x80,
        Hidden = 0x100,
        ForceZero = 0x200,
        Staggered = 0x400,
        NotClipped = 0x800,
        RotateText = 0x1000,
        AutoLabelLayout = 0x2000,
        DetectArea = 0x4000,
        AutoMinorStep = 0x8000,
        BreakZero = 0x10000,
        ForceBaseline = 0x20000,
        AutoLabelRotation = 0x40000,
        IgnoreLabels = 0x80000,
        LeftAligned = 0x100000,
        RoundStep = 0x200000,
        Centered = 0x400000,
        ShowEnds = 0x800000,
        LongTick = 0x1000000,
        SingleLine = 0x2000000,
        FixRightAligned = 0x4000000,
        DisableAutoScale = 0x8000000,
        DescendingRange = 0x10000000,
        AutoFirstLabel = 0x20000000,
        AutoCenter = 0x40000000,
        HighlightValues = 0x80000000,
        AllowHalf = 0x100000000,
        ForceNoCategorical = 0x200000000,
        AxisBreaks = 0x400000000,
        LabelsAxisByRangeCenter = 0x800000000,
    }
}
