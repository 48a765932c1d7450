/*
 * Provides a masked date input whose Value is just its Text. On arrow and Enter keys it moves
 * focus to neighbouring controls by passing its five target properties to the shared
 * TextBoxComm.MoveFocus after the base key handling.
 */
using System.Windows.Forms;
using CalmeVik.GBMMS.Ctrl;

namespace CalmeVik.CSharp.Ctrl
{
    /// <summary>
    /// 日期输入框，掩码0000-00-00，未输入时Value为"    -  -"
    /// </summary>
    public class DateEdit : MaskedTextBox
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

        public DateEdit()
        {
            // Each 0 in the mask takes one digit and the dashes are fixed literals, giving groups
            // of four, two and two digits.
            Mask = "0000-00-00";
        }
        /// <summary>
        /// 日期文本yyyy-MM-dd
        /// </summary>
        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            TextBoxComm.MoveFocus(this, e, FoucUpContrl, FoucDownContrl, FoucLeftContrl, FoucRightContrl, FoucEnterContrl);
        }
    }
}
