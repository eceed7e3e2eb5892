using System.Drawing;
using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// The question before a delete: the picture of the element to delete, the question, Yes and
    /// No; optionally a check box under the question (e.g. "delete all further data without
    /// asking"), whose state is given back.
    /// </summary>
    public class frmDeleteQuestionBox : frmQuestionBox
    {
        public static DialogResult ShowYesNoDialog(IWin32Window Parent, Image Picture, string Text, string Caption)
        {
            bool checkBoxChecked = false;
            return ShowYesNoDialog(Parent, Picture, Text, Caption, false, "", ref checkBoxChecked);
        }

        public static DialogResult ShowYesNoDialog(IWin32Window Parent, Image Picture, string Text, string Caption,
            bool ShowCheckBox, string CheckBoxText, ref bool CheckBoxChecked)
        {
            // The owner is a form or control of the program (callers hold it as IWin32Window).
            return ShowDialog(Parent as Control, Caption, Text, Picture,
                MekmTranslator.CommonTranslations.Yes, DialogResult.Yes, MekmTranslator.CommonTranslations.No, DialogResult.No,
                ShowCheckBox ? CheckBoxText : null, ref CheckBoxChecked);
        }
    }
}
