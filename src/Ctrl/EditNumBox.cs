/*
 * Keeps a right-aligned text box that always holds a number with a fixed count of decimals. Every
 * path that writes text (the constructor, DecimalLength, the Text setter and leaving the box) runs
 * it through Format. Key presses are filtered to digits, control keys and at most one point.
 */
using System.Windows.Forms;

namespace CalmeVik.GBMMS.Ctrl
{
    /// <summary>
    /// 数字输入框，内容总是带DecimalLength位小数的数字，不是数字时为0
    /// </summary>
    public class EditNumBox : TextBoxComm
    {
        private int decimalLength;

        public EditNumBox()
        {
            TextAlign = HorizontalAlignment.Right;
            base.Text = Format(null);
        }
        /// <summary>
        /// 小数位数
        /// </summary>
        public int DecimalLength
        {
            get { return decimalLength; }
            set
            {
                decimalLength = value;
                base.Text = Format(base.Text);
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = Format(value); }
        }

        private string Format(string text)
        {
            decimal value;
            // A failed parse leaves value at 0, so null, empty or "abc" become "0.00" when
            // DecimalLength is 2, while "1.5" becomes "1.50".
            decimal.TryParse(text, out value);
            return value.ToString("F" + decimalLength);
        }
        /// <summary>
        /// 只能输入数字，有小数位时可输入一个小数点
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && !(e.KeyChar == '.' && decimalLength > 0 && !base.Text.Contains(".")))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            base.Text = Format(base.Text);
            base.OnLeave(e);
        }
    }
}
