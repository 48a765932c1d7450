using System.Windows.Forms;
using CalmeVik.GBMMS.Ctrl;

namespace CalmeVik.CSharp.Ctrl
{
    /// <summary>
    /// 日期输入框，掩码0000-00-00，未输入时Value为"    -  -"
    /// </summary>
    public class DateEdit : MaskedTextBox
    {
        public Control FoucUpContrl { get; set; }
        public Control FoucDownContrl { get; set; }
        public Control FoucLeftContrl { get; set; }
        public Control FoucRightContrl { get; set; }
        public Control FoucEnterContrl { get; set; }

        public DateEdit()
        {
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
