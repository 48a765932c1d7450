/*
 * Extends the grid with a CSV export and with row removal that goes through the bound DataRowView.
 * ToExcel asks for a file and keeps the visible, non-image columns in display order. It writes the
 * header line and then one line per grid row from the formatted cell values, quoting fields
 * through CsvField. It reports progress through ExcelCompelete by way of Completing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CalmeVik.CSharp.Ctrl
{
    /// <summary>
    /// 可导出到Excel的表格
    /// </summary>
    public class DataGridExtend : DataGridView
    {
        /// <summary>
        /// 导出进度委托，percent为完成的百分比
        /// </summary>
        public delegate void ToExcelHandler(int percent);
        /// <summary>
        /// 导出进度，完成时为100
        /// </summary>
        public event ToExcelHandler ExcelCompelete;

        public DataGridExtend(IContainer container)
        {
            // Adding the grid to the designer's container means the container's disposal also
            // disposes the grid.
            container.Add(this);
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new BoundRowCollection(this);
        }

        /// <summary>
        /// 绑定数据时，删除行即删除数据源中的行（Mono删除绑定的行时会删错行且不改数据源）
        /// </summary>
        private class BoundRowCollection : DataGridViewRowCollection
        {
            public BoundRowCollection(DataGridView dataGridView) : base(dataGridView)
            {
            }

            public override void Remove(DataGridViewRow dataGridViewRow)
            {
                DataRowView item = dataGridViewRow.DataBoundItem as DataRowView;
                // A bound row is deleted through its DataRowView, so the change lands in the data
                // source; unbound rows take the normal removal.
                if (item != null)
                    item.Delete();
                else
                    base.Remove(dataGridViewRow);
            }
        }
        /// <summary>
        /// 选择文件后导出为Excel可打开的CSV文件（UTF-8），内容为可见列的标题和显示的值
        /// </summary>
        public void ToExcel(string fileName, IWin32Window owner)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = fileName;
                dialog.DefaultExt = "csv";
                dialog.Filter = "CSV文件(*.csv)|*.csv";
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                    return;
                //图片列（修改、删除）不导出
                List<DataGridViewColumn> columns = Columns.Cast<DataGridViewColumn>()
                    .Where(column => column.Visible && !(column is DataGridViewImageColumn))
                    .OrderBy(column => column.DisplayIndex).ToList();
                // UTF8Encoding(true) writes a byte order mark at the start of the file.
                using (StreamWriter writer = new StreamWriter(dialog.FileName, false, new UTF8Encoding(true)))
                {
                    writer.WriteLine(string.Join(",", columns.Select(column => CsvField(column.HeaderText))));
                    for (int rowIndex = 0; rowIndex < Rows.Count; rowIndex++)
                    {
                        // Progress is reported before each row, so 4 rows give 0, 25, 50 and 75,
                        // then 100 after the file closes; with no rows only 100 is sent.
                        Completing(rowIndex * 100 / Rows.Count);
                        DataGridViewRow row = Rows[rowIndex];
                        writer.WriteLine(string.Join(",", columns.Select(column => CsvField(Convert.ToString(row.Cells[column.Index].FormattedValue)))));
                    }
                }
                Completing(100);
            }
        }

        private void Completing(int percent)
        {
            if (ExcelCompelete != null)
                ExcelCompelete(percent);
        }
        /// <summary>
        /// 含逗号、引号或换行的值加引号
        /// </summary>
        private static string CsvField(string value)
        {
            // A field with no comma, quote or line break is written as is; otherwise its quotes
            // are doubled and it is wrapped in quotes, so a"b becomes "a""b".
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }
}
