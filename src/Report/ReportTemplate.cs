/*
 * Builds and previews a member consumption report. MemberConsumptionReport turns the rows from
 * MemberCardFCD into tab-separated text lines, with a header and a totals line. ReportDocument
 * then draws those lines page by page when the report is previewed or printed. The Completed event
 * is raised with 100 once all lines are built, before the preview dialog opens. ReportDocument
 * tracks its position in the printed field, which OnBeginPrint resets, so each print job starts
 * from the first line, including the preview's rendering.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CalmeVik.GBMMS.Facade;

namespace CalmeVik.GBMMS.Windows.Report
{
    /// <summary>
    /// 纸张大小
    /// </summary>
    public enum GBMMS_PaperSize
    {
        /// <summary>
        /// 打印机的默认纸张
        /// </summary>
        默认大小
    }

    /// <summary>
    /// 报表模板
    /// </summary>
    public static class ReportTemplate
    {
        /// <summary>
        /// 报表编制进度委托
        /// </summary>
        public delegate void CompleteHandler(int percent);
        /// <summary>
        /// 报表编制完成时为100
        /// </summary>
        public static event CompleteHandler Completed;

        /// <summary>
        /// 会员消费明细报表，在打印预览中显示，可打印
        /// </summary>
        public static void MemberConsumptionReport(GBMMS_PaperSize paperSize, DateTime start, DateTime end, string name, string identityCard, string id)
        {
            DataTable dt = new MemberCardFCD().GetMemberConsumption(id, identityCard, start, end);
            //默认大小即打印机的默认纸张，不用另设
            using (ReportDocument document = new ReportDocument())
            {
                document.DocumentName = document.Title = "会员消费明细";
                document.Lines.Add(string.Format("姓名：{0}\t身份证号：{1}\t会员号：{2}", name, identityCard, id));
                document.Lines.Add(string.Format("消费日期：{0:yyyy-MM-dd} 至 {1:yyyy-MM-dd}", start, end));
                document.Lines.Add("消费号\t消费日期\t消费额\t积分");
                // The totals are summed as floats from each row's Fraction and Consumption. An
                // empty result still adds a totals line showing 0 visits and 0 sums.
                float sumFraction = 0;
                float sumConsumption = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    document.Lines.Add(string.Format("{0}\t{1:yyyy-MM-dd HH:mm}\t{2}\t{3}", dr["ConsumptionID"], dr["PayDate"], dr["Consumption"], dr["Fraction"]));
                    sumFraction += Convert.ToSingle(dr["Fraction"]);
                    sumConsumption += Convert.ToSingle(dr["Consumption"]);
                }
                document.Lines.Add(string.Format("消费次数：{0}次\t总积分：{1}分\t消费总额：{2}元", dt.Rows.Count, sumFraction, sumConsumption));
                if (Completed != null)
                    Completed(100);
                using (PrintPreviewDialog preview = new PrintPreviewDialog())
                {
                    preview.Document = document;
                    preview.Bounds = Screen.PrimaryScreen.WorkingArea;
                    //Mono的打印预览的打印按钮（Tag为0）不打印，预览后也不恢复打印控制器，这里补上
                    foreach (ToolBar toolBar in preview.Controls.OfType<ToolBar>())
                    {
                        // The handler captures document, so the toolbar print uses the same lines
                        // as the preview. StandardPrintController prints without the status dialog
                        // that the default controller shows.
                        toolBar.ButtonClick += delegate (object sender, ToolBarButtonClickEventArgs e)
                        {
                            if (0.Equals(e.Button.Tag))
                            {
                                document.PrintController = new StandardPrintController();
                                document.Print();
                            }
                        };
                    }
                    preview.ShowDialog();
                }
            }
        }
    }

    /// <summary>
    /// 按行打印的报表，标题只在第一页，行内用Tab分列
    /// </summary>
    internal class ReportDocument : PrintDocument
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title;
        /// <summary>
        /// 报表的行
        /// </summary>
        public List<string> Lines = new List<string>();
        /// <summary>
        /// 已打印的行数
        /// </summary>
        private int printed;

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            printed = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            using (Font titleFont = new Font("宋体", 16F, FontStyle.Bold))
            using (Font font = new Font("宋体", 10F))
            using (StringFormat format = new StringFormat())
            {
                // Each tab stop is relative to the one before it, so the columns begin at 180,
                // 330, 430 and 530 units from the left margin.
                format.SetTabStops(0, new float[] { 180, 150, 100, 100 });
                float y = e.MarginBounds.Top;
                // The title is drawn only while nothing has been printed yet, which means on the
                // first page, and it takes up two title-font line heights.
                if (printed == 0)
                {
                    e.Graphics.DrawString(Title, titleFont, Brushes.Black, e.MarginBounds.Left, y);
                    y += titleFont.GetHeight(e.Graphics) * 2;
                }
                float lineHeight = font.GetHeight(e.Graphics) * 1.5F;
                // A line is placed only if it fits completely above the bottom margin. For
                // example, with a 15-unit line height and 100 units left, six lines fit.
                while (printed < Lines.Count && y + lineHeight <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(Lines[printed], font, Brushes.Black, e.MarginBounds.Left, y, format);
                    y += lineHeight;
                    printed++;
                }
                // Another page is requested while lines remain, and the next call continues from
                // printed.
                e.HasMorePages = printed < Lines.Count;
            }
        }
    }
}
