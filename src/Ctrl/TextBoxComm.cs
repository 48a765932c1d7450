/*
 * Provides a text box that hands focus to configured neighbours: OnKeyDown runs the base handling,
 * then MoveFocus picks the target for Up, Down, Left, Right or Enter. MoveFocus is static and
 * takes any TextBoxBase plus the targets, so DateEdit reuses it with its own properties.
 */
using System.Windows.Forms;

namespace CalmeVik.GBMMS.Ctrl
{
    /// <summary>
    /// 文本框，按上下左右键和回车键把焦点移到指定的控件
    /// </summary>
    public class TextBoxComm : TextBox
    {
        /// <summary>
        /// 按上键时获得焦点的控件
        /// </summary>
        public Control FoucUpContrl { get; set; }
        /// <summary>
        /// 按下键时获得焦点的控件
        /// </summary>
        public Control FoucDownContrl { get; set; }
        /// <summary>
        /// 光标在开头时按左键时获得焦点的控件
        /// </summary>
        public Control FoucLeftContrl { get; set; }
        /// <summary>
        /// 光标在末尾时按右键时获得焦点的控件
        /// </summary>
        public Control FoucRightContrl { get; set; }
        /// <summary>
        /// 按回车键时获得焦点的控件
        /// </summary>
        public Control FoucEnterContrl { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            MoveFocus(this, e, FoucUpContrl, FoucDownContrl, FoucLeftContrl, FoucRightContrl, FoucEnterContrl);
        }

        /// <summary>
        /// 按键对应的控件获得焦点，左右键只在光标位于开头或末尾时移动
        /// </summary>
        internal static void MoveFocus(TextBoxBase box, KeyEventArgs e, Control up, Control down, Control left, Control right, Control enter)
        {
            Control target = null;
            switch (e.KeyCode)
            {
                case Keys.Up:
                    target = up;
                    break;
                case Keys.Down:
                    target = down;
                    break;
                case Keys.Left:
                    // Left and Right leave the box only at the caret's edge, so in "abc" with the
                    // caret after "b" these keys still move the caret inside the text.
                    if (box.SelectionStart == 0)
                        target = left;
                    break;
                case Keys.Right:
                    if (box.SelectionStart == box.TextLength)
                        target = right;
                    break;
                case Keys.Enter:
                    target = enter;
                    break;
            }
            // With no target set for the key nothing happens and the box handles the key as usual;
            // when focus does move, Handled stops the box from also acting on the key.
            if (target != null)
            {
                target.Focus();
                e.Handled = true;
            }
        }
    }
}
