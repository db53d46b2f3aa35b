// Stands in for the FMessegeBox Farsi message box library: FarsiMessegeBox.Show hands the text on
// to a right-to-left System.Windows.Forms.MessageBox and returns the button that was pressed.
using System.Windows.Forms;

namespace FMessegeBox
{
    public enum FMessegeBoxButtons { OK, OKCancel, YesNo, YesNoCancel, RetryCancel, AbortRetryIgnore }

    public enum FMessegeBoxIcons { None, Information, Question, Warning, Error }

    public static class FarsiMessegeBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, "", FMessegeBoxButtons.OK, FMessegeBoxIcons.None);
        }

        public static DialogResult Show(string text, string caption, FMessegeBoxButtons buttons, FMessegeBoxIcons icon)
        {
            MessageBoxButtons shown;
            switch (buttons)
            {
                case FMessegeBoxButtons.OKCancel: shown = MessageBoxButtons.OKCancel; break;
                case FMessegeBoxButtons.YesNo: shown = MessageBoxButtons.YesNo; break;
                case FMessegeBoxButtons.YesNoCancel: shown = MessageBoxButtons.YesNoCancel; break;
                case FMessegeBoxButtons.RetryCancel: shown = MessageBoxButtons.RetryCancel; break;
                case FMessegeBoxButtons.AbortRetryIgnore: shown = MessageBoxButtons.AbortRetryIgnore; break;
                default: shown = MessageBoxButtons.OK; break;
            }
            MessageBoxIcon image;
            switch (icon)
            {
                case FMessegeBoxIcons.Information: image = MessageBoxIcon.Information; break;
                case FMessegeBoxIcons.Question: image = MessageBoxIcon.Question; break;
                case FMessegeBoxIcons.Warning: image = MessageBoxIcon.Warning; break;
                case FMessegeBoxIcons.Error: image = MessageBoxIcon.Error; break;
                default: image = MessageBoxIcon.None; break;
            }
            return MessageBox.Show(text, caption, shown, image, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }
    }
}
