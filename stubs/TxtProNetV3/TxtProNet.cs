// Stands in for the TxtProNetV3 Persian text box library (namespace TextBoxtest, class TxtProNet):
// a TextBox with the typing options the program's forms set. Setting Text in code sets the text
// as given; the options act on what the user types:
// - TypeNumricOnly takes digits (Persian digits become 0-9) and the characters of TypeOtherChar;
// - AutoSprator groups the digits with ',' as they are typed; TextValue is the text without ',';
// - TypeDateShamsi fills the "13__/__/__" mask: each digit replaces the next '_', Backspace puts
//   the last one back; typing over the whole text starts a new date at the year's first digit;
// - EnterToTab moves the focus on with Enter, EscToClose closes the form with Esc;
// - FocusBackColor, FocusForeColor and FocusFont apply while the box has the focus, and
//   FocusTextSelect selects the text on entering.
// TypeAllChar, TypeFarsiOnly, TypeEnglishOnly and the MessegeEmpty options are kept, not acted on.
using System.Drawing;
using System.Windows.Forms;

namespace TextBoxtest
{
    public class TxtProNet : TextBox
    {
        private const string DateMask = "____/__/__";
        private Color normalBackColor;
        private Color normalForeColor;
        private Font normalFont;

        public bool AutoSprator { get; set; }
        public bool EnterToTab { get; set; }
        public bool EscToClose { get; set; }
        public Color FocusBackColor { get; set; }
        public Color FocusForeColor { get; set; }
        public Font FocusFont { get; set; }
        public bool FocusTextSelect { get; set; }
        public bool MessageEmptyShowDialog { get; set; }
        public string MessegeEmpty { get; set; }
        public bool MessegeEmptyInFormRight { get; set; }
        public bool MessegeEmptyShowInForm { get; set; }
        public bool TypeAllChar { get; set; }
        public bool TypeDateShamsi { get; set; }
        public bool TypeEnglishOnly { get; set; }
        public bool TypeFarsiOnly { get; set; }
        public bool TypeNumricOnly { get; set; }
        public string TypeOtherChar { get; set; }

        /// <summary>The text without group separators, e.g. "1,250,000" gives "1250000".</summary>
        public string TextValue
        {
            get { return Text.Replace(",", ""); }
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            normalBackColor = BackColor;
            normalForeColor = ForeColor;
            normalFont = Font;
            if (!FocusBackColor.IsEmpty)
            {
                BackColor = FocusBackColor;
            }
            if (!FocusForeColor.IsEmpty)
            {
                ForeColor = FocusForeColor;
            }
            if (FocusFont != null)
            {
                Font = FocusFont;
            }
            if (FocusTextSelect)
            {
                SelectAll();
            }
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            BackColor = normalBackColor;
            ForeColor = normalForeColor;
            Font = normalFont;
            base.OnLostFocus(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && EnterToTab)
            {
                Form form = FindForm();
                if (form != null)
                {
                    form.SelectNextControl(this, true, true, true, true);
                }
                return true;
            }
            if (keyData == Keys.Escape && EscToClose)
            {
                Form form = FindForm();
                if (form != null)
                {
                    form.Close();
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (char.IsDigit(c))
            {
                c = (char)('0' + (int)char.GetNumericValue(c));
                e.KeyChar = c;
            }
            if (TypeDateShamsi)
            {
                e.Handled = true;
                // A whole selection (as on entering with FocusTextSelect) is typed over from the mask.
                string text = Text.Length == DateMask.Length && Text[4] == '/' && Text[7] == '/' && SelectionLength < Text.Length ? Text : DateMask;
                if (char.IsDigit(c))
                {
                    int next = text.IndexOf('_');
                    if (next >= 0)
                    {
                        Text = text.Substring(0, next) + c + text.Substring(next + 1);
                        SelectionStart = next + 1;
                    }
                }
                else if (c == '\b')
                {
                    int last = text.IndexOf('_') < 0 ? text.Length - 1 : text.IndexOf('_') - 1;
                    if (last >= 0 && text[last] == '/')
                    {
                        last--;
                    }
                    if (last >= 0)
                    {
                        Text = text.Substring(0, last) + '_' + text.Substring(last + 1);
                        SelectionStart = last;
                    }
                }
            }
            else if (TypeNumricOnly && !char.IsDigit(c) && !char.IsControl(c) && (TypeOtherChar ?? "").IndexOf(c) < 0)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (AutoSprator)
            {
                string grouped = Group(TextValue);
                if (grouped != Text)
                {
                    int fromEnd = Text.Length - SelectionStart;
                    Text = grouped;
                    SelectionStart = System.Math.Max(0, grouped.Length - fromEnd);
                }
            }
            base.OnKeyUp(e);
        }

        /// <summary>"-1250000" gives "-1,250,000"; text other than an optional '-' and digits stays as it is.</summary>
        private static string Group(string raw)
        {
            string sign = raw.StartsWith("-") ? "-" : "";
            string digits = raw.Substring(sign.Length);
            foreach (char c in digits)
            {
                if (c < '0' || c > '9')
                {
                    return raw;
                }
            }
            for (int i = digits.Length - 3; i > 0; i -= 3)
            {
                digits = digits.Insert(i, ",");
            }
            return sign + digits;
        }
    }
}
