/*
 * Shows a short text right-aligned across a row of eleven single-character LED controls. The
 * constructor gathers the designer's Num1 to Num11 into an array ordered left to right and blanks
 * them. setShowValue then maps each character, from the last one backwards, onto a code that
 * UIledNum draws, and blanks any slots left over on the left. clearShow resets every slot to the
 * blank code.
 */
using System;
using System.Windows.Forms;

namespace org.fennolor.soft.myControl
{
    /// <summary>
    /// 多个数码管的用户控件
    /// </summary>
    public partial class UCLedNums : UserControl
    {
        #region 属性
        /// <summary>
        /// 最大数量
        /// </summary>
        private const byte C_MAX_COUNT = 11;
        /// <summary>
        /// 方格数组
        /// </summary>
        private UIledNum[] m_myUIledNum = new UIledNum[C_MAX_COUNT];
        /// <summary>
        /// 空白标识
        /// </summary>
        private byte C_NUM_NULL = 10;
        /// <summary>
        /// 显示的值
        /// </summary>
        private string m_sValue = "0";
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造
        /// </summary>
        public UCLedNums()
        {
            // InitializeComponent must run first, since it creates the Num controls the array
            // takes; index 0 is the leftmost slot (x=4) and index 10 the rightmost (x=114).
            InitializeComponent();
            m_myUIledNum[0] = Num1;
            m_myUIledNum[1] = Num2;
            m_myUIledNum[2] = Num3;
            m_myUIledNum[3] = Num4;
            m_myUIledNum[4] = Num5;
            m_myUIledNum[5] = Num6;
            m_myUIledNum[6] = Num7;
            m_myUIledNum[7] = Num8;
            m_myUIledNum[8] = Num9;
            m_myUIledNum[9] = Num10;
            m_myUIledNum[10] = Num11;
            // Starts with every slot blank rather than at the designer's 0.
            this.clearShow();
        }
        #endregion

        #region 清除显示并还原
        /// <summary>
        /// 清除显示并还原
        /// </summary>
        public void clearShow()
        {
            foreach (UIledNum it in m_myUIledNum)
            {
                it.Number = C_NUM_NULL;
            }
        }
        #endregion

        #region 赋值
        /// <summary>
        /// 设置显示值
        /// </summary>
        /// <param name="sValue"></param>
        public void setShowValue(string sValue)
        {
            string tmpValue; // 临时值
            char[] tmpChar; // 临时
            byte i; // 临时

            // The raw text is kept in m_sValue; an empty string blanks every slot.
            m_sValue = sValue;
            tmpValue = m_sValue.ToString();
            if (tmpValue == "") // 判断长度
            {
                this.clearShow();
                return;
            }
            tmpChar = tmpValue.ToCharArray(); // 保存为char数组; 
            // Writing starts at the rightmost slot, so the text is right-aligned: for "12.5",
            // slots 10, 9, 8 and 7 get 5, 11 (point), 2 and 1, and the loop below blanks slots 0
            // to 6.
            int iCount = C_MAX_COUNT - 1;
            for (i = 0; i <= tmpChar.Length - 1; i++) // 循环显示数码管;
            {
                if (tmpChar[tmpChar.Length - 1 - i] == ' ')
                {
                    m_myUIledNum[iCount].Number = 10;
                }
                else if (tmpChar[tmpChar.Length - 1 - i] == '.')
                {
                    m_myUIledNum[iCount].Number = 11;
                }
                else if (tmpChar[tmpChar.Length - 1 - i] == ':')
                {
                    m_myUIledNum[iCount].Number = 12;
                }
                else if (tmpChar[tmpChar.Length - 1 - i] == '-')
                {
                    m_myUIledNum[iCount].Number = 13;
                }
                else
                {
                    // Any other character goes through Convert.ToByte, so it must be a digit;
                    // non-numeric text throws FormatException.
                    byte digit = Convert.ToByte(tmpChar[tmpChar.Length - 1 - i].ToString());
                    m_myUIledNum[iCount].Number = digit;
                }
                iCount--;
                if (iCount < 0)
                {
                    // Text longer than eleven characters keeps only its last eleven; the leading
                    // ones are dropped.
                    return; //显示示完成当前设置所有数据
                }
            }
            while (iCount >= 0) // 循环显示数码管后面部分设置为null
            {
                m_myUIledNum[iCount].Number = C_NUM_NULL; // 缺省10;
                iCount--;
            }
        }
        #endregion
    }
}
