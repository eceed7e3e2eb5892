using System.Windows.Forms;

namespace MEKM3
{
    /// <summary>
    /// The question box with formatted text: the tags of frmInfoBoxRtf (&lt;b&gt;, &lt;i&gt;,
    /// &lt;u&gt;, &lt;size1&gt;...) format the question.
    /// </summary>
    public class frmQuestionBoxRtf : frmQuestionBox
    {
        public frmQuestionBoxRtf() : base(true)
        {
        }

        public new static DialogResult ShowYesNoDialog(string Caption, string Text)
        {
            return ShowYesNoDialog(null, Caption, Text, QuestionPictures.Question);
        }

        public new static DialogResult ShowYesNoDialog(Control Parent, string Caption, string Text)
        {
            return ShowYesNoDialog(Parent, Caption, Text, QuestionPictures.Question);
        }

        public new static DialogResult ShowYesNoDialog(Control Parent, string Caption, string Text, QuestionPictures Picture)
        {
            return ShowDialog(true, Parent, Caption, Text, Picture,
                MekmTranslator.CommonTranslations.Yes, DialogResult.Yes, MekmTranslator.CommonTranslations.No, DialogResult.No, null, DialogResult.None);
        }

        public new static DialogResult ShowOKCancelDialog(string Caption, string Text)
        {
            return ShowOKCancelDialog(null, Caption, Text, QuestionPictures.Question);
        }

        public new static DialogResult ShowOKCancelDialog(Control Parent, string Caption, string Text)
        {
            return ShowOKCancelDialog(Parent, Caption, Text, QuestionPictures.Question);
        }

        public new static DialogResult ShowOKCancelDialog(Control Parent, string Caption, string Text, QuestionPictures Picture)
        {
            return ShowDialog(true, Parent, Caption, Text, Picture,
                MekmTranslator.CommonTranslations.OK, DialogResult.OK, MekmTranslator.CommonTranslations.Cancel, DialogResult.Cancel, null, DialogResult.None);
        }

        public new static DialogResult ShowYesCancelDialog(Control Parent, string Caption, string Text)
        {
            return ShowYesCancelDialog(Parent, Caption, Text, QuestionPictures.Question);
        }

        public new static DialogResult ShowYesCancelDialog(Control Parent, string Caption, string Text, QuestionPictures Picture)
        {
            return ShowDialog(true, Parent, Caption, Text, Picture,
                MekmTranslator.CommonTranslations.Yes, DialogResult.Yes, MekmTranslator.CommonTranslations.Cancel, DialogResult.Cancel, null, DialogResult.None);
        }

        /// <summary>
        /// Three buttons with the given texts: they return Yes, No and Ignore.
        /// </summary>
        public static DialogResult ShowThreeButtonDialog(Control Parent, string Caption, string Text, string Button1Text, string Button2Text, string Button3Text)
        {
            return ShowThreeButtonDialog(Parent, Caption, Text, Button1Text, Button2Text, Button3Text, QuestionPictures.Question);
        }

        public static DialogResult ShowThreeButtonDialog(Control Parent, string Caption, string Text, string Button1Text, string Button2Text, string Button3Text, QuestionPictures Picture)
        {
            return ShowDialog(true, Parent, Caption, Text, Picture,
                Button1Text, DialogResult.Yes, Button2Text, DialogResult.No, Button3Text, DialogResult.Ignore);
        }
    }
}
