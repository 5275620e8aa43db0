namespace org.fennolor.soft.myControl
{
    partial class UCLedNums
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.Num10 = new org.fennolor.soft.myControl.UIledNum();
            this.Num8 = new org.fennolor.soft.myControl.UIledNum();
            this.Num9 = new org.fennolor.soft.myControl.UIledNum();
            this.Num6 = new org.fennolor.soft.myControl.UIledNum();
            this.Num7 = new org.fennolor.soft.myControl.UIledNum();
            this.Num5 = new org.fennolor.soft.myControl.UIledNum();
            this.Num4 = new org.fennolor.soft.myControl.UIledNum();
            this.Num3 = new org.fennolor.soft.myControl.UIledNum();
            this.Num2 = new org.fennolor.soft.myControl.UIledNum();
            this.Num1 = new org.fennolor.soft.myControl.UIledNum();
            this.Num11 = new org.fennolor.soft.myControl.UIledNum();
            this.SuspendLayout();
            // 
            // Num10
            // 
            this.Num10.BackColor = System.Drawing.Color.Transparent;
            this.Num10.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Num10.Location = new System.Drawing.Point(103, 2);
            this.Num10.Name = "Num10";
            this.Num10.Number = 0;
            this.Num10.Size = new System.Drawing.Size(10, 17);
            this.Num10.TabIndex = 19;
            // 
            // Num8
            // 
            this.Num8.BackColor = System.Drawing.Color.Transparent;
            this.Num8.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Num8.Location = new System.Drawing.Point(81, 2);
            this.Num8.Name = "Num8";
            this.Num8.Number = 0;
            this.Num8.Size = new System.Drawing.Size(10, 17);
            this.Num8.TabIndex = 18;
            // 
            // Num9
            // 
            this.Num9.BackColor = System.Drawing.Color.Transparent;
            this.Num9.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Num9.Location = new System.Drawing.Point(92, 2);
            this.Num9.Name = "Num9";
            this.Num9.Number = 0;
            this.Num9.Size = new System.Drawing.Size(10, 17);
            this.Num9.TabIndex = 17;
            // 
            // Num6
            // 
            this.Num6.BackColor = System.Drawing.Color.Transparent;
            this.Num6.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Num6.Location = new System.Drawing.Point(59, 2);
            this.Num6.Name = "Num6";
            this.Num6.Number = 0;
            this.Num6.Size = new System.Drawing.Size(10, 17);
            this.Num6.TabIndex = 16;
            // 
            // Num7
            // 
            this.Num7.BackColor = System.Drawing.Color.Transparent;
            this.Num7.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Num7.Location = new System.Drawing.Point(70, 2);
            this.Num7.Name = "Num7";
            this.Num7.Number = 0;
            this.Num7.Size = new System.Drawing.Size(10, 17);
            this.Num7.TabIndex = 15;
            // 
            // Num5
            // 
            this.Num5.BackColor = System.Drawing.Color.Transparent;
            this.Num5.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Num5.Location = new System.Drawing.Point(48, 2);
            this.Num5.Name = "Num5";
            this.Num5.Number = 0;
            this.Num5.Size = new System.Drawing.Size(10, 17);
            this.Num5.TabIndex = 14;
            // 
            // Num4
            // 
            this.Num4.BackColor = System.Drawing.Color.Transparent;
            this.Num4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Num4.Location = new System.Drawing.Point(37, 2);
            this.Num4.Name = "Num4";
            this.Num4.Number = 0;
            this.Num4.Size = new System.Drawing.Size(10, 17);
            this.Num4.TabIndex = 13;
            // 
            // Num3
            // 
            this.Num3.BackColor = System.Drawing.Color.Transparent;
            this.Num3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Num3.Location = new System.Drawing.Point(26, 2);
            this.Num3.Name = "Num3";
            this.Num3.Number = 0;
            this.Num3.Size = new System.Drawing.Size(10, 17);
            this.Num3.TabIndex = 12;
            // 
            // Num2
            // 
            this.Num2.BackColor = System.Drawing.Color.Transparent;
            this.Num2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Num2.Location = new System.Drawing.Point(15, 2);
            this.Num2.Name = "Num2";
            this.Num2.Number = 0;
            this.Num2.Size = new System.Drawing.Size(10, 17);
            this.Num2.TabIndex = 11;
            // 
            // Num1
            // 
            this.Num1.BackColor = System.Drawing.Color.Transparent;
            this.Num1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Num1.Location = new System.Drawing.Point(4, 2);
            this.Num1.Name = "Num1";
            this.Num1.Number = 0;
            this.Num1.Size = new System.Drawing.Size(10, 17);
            this.Num1.TabIndex = 10;
            // 
            // Num11
            // 
            this.Num11.BackColor = System.Drawing.Color.Transparent;
            this.Num11.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Num11.Location = new System.Drawing.Point(114, 2);
            this.Num11.Name = "Num11";
            this.Num11.Number = 0;
            this.Num11.Size = new System.Drawing.Size(10, 17);
            this.Num11.TabIndex = 20;
            // 
            // UCLedNums
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Lime;
            this.Controls.Add(this.Num11);
            this.Controls.Add(this.Num10);
            this.Controls.Add(this.Num8);
            this.Controls.Add(this.Num9);
            this.Controls.Add(this.Num6);
            this.Controls.Add(this.Num7);
            this.Controls.Add(this.Num5);
            this.Controls.Add(this.Num4);
            this.Controls.Add(this.Num3);
            this.Controls.Add(this.Num2);
            this.Controls.Add(this.Num1);
            this.Name = "UCLedNums";
            this.Size = new System.Drawing.Size(138, 26);
            this.ResumeLayout(false);

        }

        #endregion

        private UIledNum Num10;
        private UIledNum Num8;
        private UIledNum Num9;
        private UIledNum Num6;
        private UIledNum Num7;
        private UIledNum Num5;
        private UIledNum Num4;
        private UIledNum Num3;
        private UIledNum Num2;
        private UIledNum Num1;
        private UIledNum Num11;
    }
}
