// Stand-in for DevExpress.XtraReports.UI.XtraReport: ShowPreview prints the bound table's rows
// as a plain table in a System.Windows.Forms PrintPreviewDialog.
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        public object DataSource { get; set; }

        public void ShowPreview()
        {
            DataTable table = DataSource as DataTable ?? (DataSource as DataSet)?.Tables[0] ?? new DataTable();
            var doc = new PrintDocument();
            int next = 0;
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                Font font = SystemFonts.DefaultFont;
                Rectangle m = e.MarginBounds;
                float w = (float)m.Width / System.Math.Max(1, table.Columns.Count), h = font.GetHeight(e.Graphics) + 4, y = m.Top;
                for (int c = 0; c < table.Columns.Count; c++) e.Graphics.DrawString(table.Columns[c].Caption, font, Brushes.Black, m.Left + c * w, y);
                y += h;
                e.Graphics.DrawLine(Pens.Black, m.Left, y - 2, m.Right, y - 2);
                for (; next < table.Rows.Count && y + h <= m.Bottom; next++, y += h)
                    for (int c = 0; c < table.Columns.Count; c++)
                        e.Graphics.DrawString(table.Rows[next][c].ToString(), font, Brushes.Black, new RectangleF(m.Left + c * w, y, w, h));
                e.HasMorePages = next < table.Rows.Count;
            };
            using (var dlg = new PrintPreviewDialog { Document = doc, Width = 900, Height = 700 }) dlg.ShowDialog();
        }
    }
}
