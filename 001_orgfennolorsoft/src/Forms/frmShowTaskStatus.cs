/*
 * Small tool window near the lower right of the primary screen, with one label and one progress
 * bar per plan keyed by PlanID. Each dealWithPlanStatus call creates the pair the first time a
 * plan appears, then sets the maximum, value and text, and shows the window owned by the main form
 * if it is hidden. Closing the window clears the singleton, so the next getClass builds a fresh
 * window with no rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace org.fennolor.soft.Forms
{
    /// <summary>
    /// 计划执行状态：CPlan 的线程经 UI 线程上下文(CPlan.Processing)调用 dealWithPlanStatus，每个计划一行进度条。
    /// </summary>
    public class frmShowTaskStatus : Form
    {
        private static frmShowTaskStatus m_frm = null;
        private Dictionary<int, ProgressBar> m_PlanBars = new Dictionary<int, ProgressBar>();
        private Dictionary<int, Label> m_PlanLabels = new Dictionary<int, Label>();
        private FlowLayoutPanel panel_Task;

        public static frmShowTaskStatus getClass()
        {
            if (m_frm == null)
            {
                m_frm = new frmShowTaskStatus();
            }
            return m_frm;
        }

        public frmShowTaskStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示计划的进度：开始、每台仪表完成一次、结束
        /// </summary>
        public void dealWithPlanStatus(TTaskProgress taskProgress)
        {
            ProgressBar bar;
            // The first report for a PlanID adds its label above its bar.
            if (!m_PlanBars.TryGetValue(taskProgress.PlanID, out bar))
            {
                Label lb = new Label();
                lb.AutoSize = true;
                bar = new ProgressBar();
                bar.Width = 300;
                panel_Task.Controls.Add(lb);
                panel_Task.Controls.Add(bar);
                m_PlanLabels[taskProgress.PlanID] = lb;
                m_PlanBars[taskProgress.PlanID] = bar;
            }
            bar.Maximum = taskProgress.MaxValue;
            // ProgressBar throws when Value exceeds Maximum, so the value is clamped; a report of
            // 12 of 10 shows a full bar.
            bar.Value = Math.Min(taskProgress.CurrValue, taskProgress.MaxValue);

            string sStatus = "执行中";
            if (taskProgress.Status == Cconfig.C_TASKPROGRESS_START) sStatus = "开始执行";
            if (taskProgress.Status == Cconfig.C_TASKPROGRESS_OVER) sStatus = "执行完成";
            // For example, "<plan>：3/10 执行中" while a plan runs.
            m_PlanLabels[taskProgress.PlanID].Text = string.Format("{0}：{1}/{2} {3}", taskProgress.PlanName, taskProgress.CurrValue, taskProgress.MaxValue, sStatus);

            if (!Visible)
            {
                // Owned by the main form, so the window stays above it.
                Owner = frmMain_CB.getClass();
                Show();
            }
        }

        private void frmShowTaskStatus_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A closed form is disposed, so the reference is dropped and getClass creates a new
            // one.
            m_frm = null;
        }

        private void InitializeComponent()
        {
            this.panel_Task = new FlowLayoutPanel();
            this.panel_Task.Dock = DockStyle.Fill;
            this.panel_Task.FlowDirection = FlowDirection.TopDown;
            this.panel_Task.AutoScroll = true;
            this.Controls.Add(this.panel_Task);
            this.ClientSize = new Size(330, 160);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - 350, Screen.PrimaryScreen.WorkingArea.Bottom - 200);
            this.Text = "计划执行状态";
            this.FormClosed += new FormClosedEventHandler(this.frmShowTaskStatus_FormClosed);
        }
    }
}
