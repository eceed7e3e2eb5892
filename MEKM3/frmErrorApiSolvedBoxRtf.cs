namespace MEKM3
{
    /// <summary>
    /// Shows the known solution that the error service returned for an error: the subject as
    /// caption, the solution as formatted text (the tags of frmInfoBoxRtf apply).
    /// </summary>
    public class frmErrorApiSolvedBoxRtf : frmInfoBoxRtf
    {
        public frmErrorApiSolvedBoxRtf(string Subject, string Solution)
            : base(Subject, Solution, InfoIcons.OK)
        {
        }
    }
}
