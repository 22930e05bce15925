/*
 * Prints the given text as one page in 9-point black Arial at the top-left of the page margins,
 * using PrintDocument's default printer.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace DAM_pro
{
    /// <summary>
    /// 标签打印：把标签文字打印到默认打印机。
    /// </summary>
    public class PrintService
    {
        public void SendMessage(string content)
        {
            using (PrintDocument document = new PrintDocument())
            {
                document.PrintPage += (sender, e) =>
                {
                    using (Font font = new Font("Arial", 9F))
                    {
                        e.Graphics.DrawString(content, font, Brushes.Black, e.MarginBounds.Location);
                    }
                };
                // The handler never sets HasMorePages, so exactly one page prints and text beyond
                // it is cut off.
                document.Print();
            }
        }
    }
}
