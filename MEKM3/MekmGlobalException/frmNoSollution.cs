using System.Text;

namespace MekmGlobalException
{
    /// <summary>
    /// Tells that the error was reported but no solution is known yet: the error message, the
    /// number the error service gave the report, and the name and address an answer goes to.
    /// </summary>
    public class frmNoSollution : MEKM3.frmInfoBoxRtf
    {
        public frmNoSollution(string Message, string Id, string Name, string Email)
            : base(MekmTranslator.CommonTranslations.NoSolution, GetText(Message, Id, Name, Email), InfoIcons.Info)
        {
        }

        private static string GetText(string Message, string Id, string Name, string Email)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(MekmTranslator.CommonTranslations.NoSolutionKnown);
            sb.Append("\n\n<b>");
            sb.Append(Message);
            sb.Append("</b>");
            if (!string.IsNullOrEmpty(Id))
            {
                sb.Append("\n\nId: ");
                sb.Append(Id);
            }
            if (!string.IsNullOrEmpty(Name) || !string.IsNullOrEmpty(Email))
            {
                sb.Append("\n\n");
                sb.Append(Name);
                if (!string.IsNullOrEmpty(Email))
                {
                    sb.Append(" <");
                    sb.Append(Email);
                    sb.Append(">");
                }
            }
            return sb.ToString();
        }
    }
}
