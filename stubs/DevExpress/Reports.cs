// Stand-in for DevExpress.XtraReports.UI.XtraReport: ShowPreview draws the bound table's rows
// as a plain table on A4 pages (100 dpi) and shows them in a preview window. Mono's
// PrintPreviewDialog needs an installed printer for its page settings, so the pages are drawn here.
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        public object DataSource { get; set; }

        public void ShowPreview()
        {
            DataTable table = DataSource as DataTable ?? (DataSource as DataSet)?.Tables[0] ?? new DataTable();
            var preview = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
            int next = 0;
            do
            {
                var page = new Bitmap(827, 1169);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    Font font = SystemFonts.DefaultFont;
                    Rectangle m = new Rectangle(100, 100, 627, 969);
                    float w = (float)m.Width / System.Math.Max(1, table.Columns.Count), h = font.GetHeight(g) + 4, y = m.Top;
                    for (int c = 0; c < table.Columns.Count; c++) g.DrawString(table.Columns[c].Caption, font, Brushes.Black, m.Left + c * w, y);
                    y += h;
                    g.DrawLine(Pens.Black, m.Left, y - 2, m.Right, y - 2);
                    for (; next < table.Rows.Count && y + h <= m.Bottom; next++, y += h)
                        for (int c = 0; c < table.Columns.Count; c++)
                            g.DrawString(table.Rows[next][c].ToString(), font, Brushes.Black, new RectangleF(m.Left + c * w, y, w, h));
                }
                preview.Controls.Add(new PictureBox { Image = page, Size = page.Size });
            } while (next < table.Rows.Count);
            using (var dlg = new Form { Text = "打印预览", Width = 900, Height = 700, StartPosition = FormStartPosition.CenterScreen })
            {
                dlg.Controls.Add(preview);
                dlg.ShowDialog();
            }
        }
    }
}
