/*
 * Defines grid columns that only preset DefaultCellStyle: a plain text column for numeric codes, a
 * right-aligned number column whose decimal places set a fixed-point format, and a date column
 * with a fixed date format.
 */
using System.Windows.Forms;

namespace CalmeVik.CSharp.Ctrl
{
    /// <summary>
    /// 数字文本列（卡号、身份证号），按文本显示
    /// </summary>
    public class NumTextColumn : DataGridViewTextBoxColumn
    {
    }

    /// <summary>
    /// 数字列，右对齐，显示DecimalLength位小数
    /// </summary>
    public class NumEditDataGridViewColumn : DataGridViewTextBoxColumn
    {
        private int decimalLength;

        public NumEditDataGridViewColumn()
        {
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DecimalLength = 0;
        }

        public int DecimalLength
        {
            get { return decimalLength; }
            set
            {
                decimalLength = value;
                // The "F" standard format gives DecimalLength decimals; for example, setting 2
                // shows 3.5 as 3.50.
                DefaultCellStyle.Format = "F" + value;
            }
        }
    }

    /// <summary>
    /// 日期列，显示yyyy-MM-dd
    /// </summary>
    public class CalendarColumn : DataGridViewTextBoxColumn
    {
        public CalendarColumn()
        {
            DefaultCellStyle.Format = "yyyy-MM-dd";
        }
    }
}
