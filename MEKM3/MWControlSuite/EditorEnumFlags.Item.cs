/*
 * Defines the entries shown in the enum flags drop-down. Each pairs an enum member's name with its
 * integer value and an optional description used as its tooltip. ToString returns the name so the
 * checked list box displays it, and Value is combined bitwise into the result.
 */
namespace MWControlSuite
{
    public partial class EditorEnumFlags : System.Drawing.Design.UITypeEditor
    {
        // NESTED CLASSES

        internal class Item
        {
            public Item(string strName, int iValue, string strToolTipText)
            {
                this.strName = strName;
                this.iValue = iValue;
                this.strToolTipText = strToolTipText;
            }

            private int iValue;
            private string strName = string.Empty;
            /// <summary>
            /// Set from the constructor, so it holds null when the member has no Description
            /// attribute.
            /// </summary>
            private string strToolTipText = string.Empty;

            public override string ToString()
            {
                return strName;
            }

            public string Name
            {
                get { return strName; }
            }

            public int Value
            {
                get { return iValue; }
            }

            public string ToolTipText
            {
                get { return strToolTipText; }
            }
        }
    }
}
