/*
 * Holds shared colors for selected, window, alternate and alternate-selected backgrounds plus
 * window text; as public static non-readonly fields, any code can reassign them for the whole
 * process.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    public static class GlobalColor
    {
        public static Color SelectedBackColor = Color.FromArgb(220, 227, 234);
        public static Color WindowBackColor = Color.White;
        public static Color WindowTextColor = Color.Black;
        public static Color AlternateBackColor = Color.FromArgb(250, 250, 250);
        public static Color AlternateSelectedBackColor = Color.FromArgb(216, 222, 229);
    }
}
