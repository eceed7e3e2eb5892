/*
 * Extends the printing Margins type so its four sides can be saved to and restored from a
 * named-value store through IPersistable. Save writes each side under its own name and Load reads
 * them back by those names, so the order of the calls doesn't matter.
 */
using DravoTec.WinForms.Internal;
using SysaVo.WinForms.Internal;
using System.Drawing.Printing;

namespace DravoTec.WinForms
{
    class PersistentMargins : System.Drawing.Printing.Margins, IPersistable
    {
        public PersistentMargins(int left, int top, int right, int bottom)
            : base(left, top, right, bottom)
        {
        }

        public PersistentMargins(System.Drawing.Printing.Margins margins)
            : this(margins.Left, margins.Top, margins.Right, margins.Bottom)
        {
        }

        void IPersistable.Save(IPersistWriter writer)
        {
            writer.Write("Left", Left);
            writer.Write("Right", Right);
            writer.Write("Top", Top);
            writer.Write("Bottom", Bottom);
        }

        void IPersistable.Load(IPersistReader reader)
        {
            // A side changes only when Read reports success, so a name the reader lacks keeps its
            // current value, and one variable serves all four reads.
            int value = Left;
            if (reader.Read("Left", ref value))
            {
                Left = value;
            }
            if (reader.Read("Right", ref value))
            {
                Right = value;
            }
            if (reader.Read("Top", ref value))
            {
                Top = value;
            }
            if (reader.Read("Bottom", ref value))
            {
                Bottom = value;
            }
        }
    }
}
