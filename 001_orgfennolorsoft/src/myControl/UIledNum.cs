/*
 * Draws one character cell by stretching a bitmap from the project resources over the whole
 * control. Number holds a code: 0 to 9 for digits, 10 for blank, and 11, 12 and 13 for the images
 * UCLedNums uses for '.', ':' and '-'. Setting Number stores the code and invalidates the control.
 * OnPaint then runs on the next repaint and picks the matching image.
 */
using System.Windows.Forms;

namespace org.fennolor.soft.myControl
{
    /// <summary>
    /// 画出1位数码管
    /// </summary>
    public partial class UIledNum : UserControl
    {
        #region 属性
        #region Number:要显示的数字;   
        /// <summary>
        /// Backing code read by OnPaint; starts at 0.
        /// </summary>
        private int number;
        public int Number
        {
            get
            {
                return number;
            }
            set
            {
                // 调整值到范围内;
                if (value < 0 || value > 14)
                {
                    // Values outside 0..14 are replaced by 0, not by the nearest bound: -1 and 20
                    // both show the digit 0. Code 14 passes this check but matches no case in
                    // OnPaint.
                    number = 0;
                }
                else
                {
                    number = value;
                }
                // 要求重绘;
                this.Invalidate();
            }
        }
        #endregion
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造
        /// </summary>
        public UIledNum()
        {
            InitializeComponent();

            // 避免显示闪烁;
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            // This must be set before BackColor is made Transparent below, since WinForms rejects
            // a transparent back color otherwise.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.BackColor = System.Drawing.Color.Transparent;
            // 10 by 17 matches the size and 11-pixel spacing UCLedNums lays its slots out with,
            // overriding the designer's 15 by 26.
            this.Size = new System.Drawing.Size(10, 17);
        }
        #endregion

        #region 绘图
        /// <summary>
        /// 重载OnPaint,重绘图片
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            // The image is scaled to the current Size, and ResizeRedraw makes any resize repaint
            // it, so the cell can be resized freely.
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, this.Size.Width, this.Size.Height);
            switch (number)
            {
                case 0:
                    g.DrawImage(org.fennolor.soft.Properties.Resources.number_0, rect);
                    break;
                case 1:
                    g.DrawImage(org.fennolor.soft.Properties.Resources.number_1, rect);
                    break;
                case 2:
                    g.DrawImage(org.fennolor.soft.Properties.Resources.number_2, rect);
                    break;
                case 3:
                    g.DrawImage(org.fennolor.soft.Properties.Resources.number_3, rect);
                    break;
                case 4:
                    g.DrawImage(org.fennolor.soft.Properties.Resources.number_4, rect);
                    break;
                case 5:
                    g.DrawImage(org.fennolor.soft.Properties.Resources.number_5, rect);
                    break;
                case 6:
                    g.DrawImage(org.fennolor.soft.Properties.Resources.number_6, rect);
                    break;
                case 7:
                    g.DrawImage(org.fennolor.soft.Properties.Resources.number_7, rect);
                    break;
                case 8:
                    g.DrawImage(org.fennolor.soft.Properties.Resources.number_8, rect);
                    break;
                case 9:
                    g.DrawImage(org.fennolor.soft.Properties.Resources.number_9, rect);
                    break;
                case 10:
                    g.DrawImage(org.fennolor.soft.Properties.Resources.number_null, rect);
                    break;
                case 11:
                    g.DrawImage(org.fennolor.soft.Properties.Resources.number_Point, rect);
                    break;
                case 12:
                    g.DrawImage(org.fennolor.soft.Properties.Resources.number_2Point, rect);
                    break;
                case 13:
                    g.DrawImage(org.fennolor.soft.Properties.Resources.number__j, rect);
                    break;
                // Code 14 ends here, leaving the cell with only its background.
                default:
                    break;
            }
        }
        #endregion

        private void UIledNum_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
