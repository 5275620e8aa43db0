/*
 * Keeps an in-memory list of enabled plans loaded from the database, decides when each plan is
 * due, and reads every device of a due plan on a worker thread of its own. CheckAllPlanTime drives
 * this: each plan that is flagged by ExcutePlan or whose schedule has come due, and that has no
 * running thread, goes to CreatePlanThread, which builds its device list, stamps the start time
 * and starts ThreadRun. The worker posts TTaskProgress to the SynchronizationContext captured in
 * the constructor, where Processing updates the status form and, at the end, stores the run time.
 * A plan is stopped through the shared Status flag set by SetThreadExit and polled by the worker.
 * DelPlan and DelAllPlan then wait until the worker sets PlanThread to null.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;


using org.fennolor.soft;
using org.fennolor.soft.DB;
using org.fennolor.soft.Forms;

namespace org.fennolor.soft
{
    class CPlan
    {
        /// <summary>
        /// One CPlanTask per plan ID, because AddPlan refuses duplicates. Every lookup scans this
        /// list by position.
        /// </summary>
        private List<CPlanTask> m_PlanList = new List<CPlanTask>();

        /// <summary>
        /// Uses the global connection, not the worker's, and is used only from calls on the
        /// caller's or UI thread.
        /// </summary>
        private CPlanDB m_PlanDB;
        /// <summary>
        /// Context of the thread that built this object. Workers post their progress back through
        /// it.
        /// </summary>
        private SynchronizationContext m_sybContext;

        //----------------------------------------------------------
        //加入静态变量 防止重复实例化
        private static CPlan Plan;
        /// <summary>
        /// Creates the shared instance on first call. Because the constructor also stores itself, a
        /// later direct new CPlan() replaces the instance that this returns.
        /// </summary>
        public static CPlan getClass()
        {
            if (CPlan.Plan == null)
            {
                CPlan.Plan = new CPlan();
            }
            return CPlan.Plan;
        }
        //----------------------------------------------------------
        public CPlan() //类CPlan的构造方法
        {
            CPlan.Plan = this;

            m_PlanDB = new CPlanDB();
            m_PlanDB.setm_MySQLConn(CSys_Global.mySQL_conn);

            // Current is null on a thread without a context, so this object must be built on the
            // UI thread for the workers' Post calls to reach Processing.
            m_sybContext = SynchronizationContext.Current; //在UI 线程记录下UI线程对于的SynchronizationContext

            // Runs during construction, so the plan list is already filled when getClass returns
            // the new instance.
            ReadAllPlan();
        }


        /// <summary>
        /// Takes tasks from the end, so no index shifts. A task with a running thread is asked to
        /// exit, and the loop spins until that worker sets PlanThread to null as its last steps.
        /// </summary>
        public void DelAllPlan()
        {
            while (m_PlanList.Count > 0)
            {
                CPlanTask task = m_PlanList[m_PlanList.Count - 1];
                if (task != null && task.PlanThread != null)
                {
                    SetThreadExit(task.Plan.PlanID);

                    // 等待 该计划退出
                    while (task.PlanThread != null) { }
                }
                m_PlanList.Remove(task);
            }
        }

        /// <summary>
        /// Returns false and leaves the existing entry untouched when the PlanID is already listed.
        /// A new task starts with no device list and no thread.
        /// </summary>
        public bool AddPlan(TPlan data)
        {
            if (getPlanTaskIndex(data) >= 0) return false;
            CPlanTask pt = new CPlanTask();
            pt.Plan = data;
            m_PlanList.Add(pt);
            return true;
        }

        public int getPlanTaskIndex(TPlan data)
        {
            return getPlanTaskIndex(data.PlanID);
        }
        /// <summary>
        /// Linear scan that returns the position of the first task with this PlanID, or -1.
        /// </summary>
        public int getPlanTaskIndex(int PlanID)
        {
            int Index = 0;
            foreach (CPlanTask data in m_PlanList)
            {
                if (data.Plan.PlanID == PlanID)
                {
                    return Index;
                }
                Index++;
            }
            return -1;
        }
        public CPlanTask getPlanTask(int PlanID)
        {
            int Index = getPlanTaskIndex(PlanID);
            if (Index == -1) return null;
            return m_PlanList[Index];
        }
        /// <summary>
        /// Only raises the flag. The next CheckAllPlanTime pass starts the thread, and the worker
        /// clears the flag when it finishes. Unknown IDs are ignored.
        /// </summary>
        public void ExcutePlan(int PlanID)
        {
            CPlanTask pt = getPlanTask(PlanID);
            if (pt == null) return;
            else
            {
                pt.bExcute = true;
            }
        }

        public bool DelPlan(TPlan data)
        {
            return DelPlan(data.PlanID);
        }
        /// <summary>
        /// Returns false for an unknown ID. When no thread is running, the wait below falls through
        /// at once. Otherwise it spins until the worker clears PlanThread, so the task is never
        /// removed while its worker still uses it.
        /// </summary>
        public bool DelPlan(int PlanID)
        {
            CPlanTask pt = getPlanTask(PlanID);
            if (pt == null) return false;

            SetThreadExit(PlanID);

            // 等待 该计划退出
            while (pt.PlanThread != null) { }
            
            // 从队列中删除该计划
            m_PlanList.Remove(pt);
            return true;
        }

        /// <summary>
        /// The worker checks Status after each device attempt, and the list builders check it after
        /// each row, so an exit takes effect at the next check.
        /// </summary>
        public void SetThreadExit(int PlanID)
        {
            CPlanTask pt = getPlanTask(PlanID);
            if (pt != null)
            {
                pt.Status = Cconfig.C_THREAD_STATUS_EXCUTEEXIT;
            }
        }


        /// <summary>
        /// Worker body. Its own CReadmeter opens a new connection, which devDB, DLDB and planDB share,
        /// so device reads and result writes do not use the UI connection.
        /// </summary>
        public void ThreadRun(object obj)
        {
            CPlanTask task = (CPlanTask)obj;
            if (task == null) return;

            CSys_Global sys = CSys_Global.getClass();

            CReadmeter readmeter = new CReadmeter(); 
            
            CDevDB devDB = new CDevDB();
            devDB.setm_MySQLConn(readmeter.getSqlConnection());

            CDevElectricityDB DLDB = new CDevElectricityDB();
            DLDB.setm_MySQLConn(readmeter.getSqlConnection());
            CPlanDB planDB = new CPlanDB();
            planDB.setm_MySQLConn(readmeter.getSqlConnection());

            DLDB.m_IS_ThreadExcute = true;
            // Keeps the main form's progress bar out of worker reads. Progress reaches the UI only
            // through Processing.
            readmeter.setShowProgress_Enabled(false);

            
            // On this path no progress is posted and bExcute is left as it was, but PlanThread is
            // still cleared, so a waiting DelPlan can go on.
            if (task.PlanDevList == null)
            {
                task.PlanThread = null;
                return;
            }

            TTaskProgress taskProgress = new TTaskProgress();
            taskProgress.PlanID = task.Plan.PlanID;
            taskProgress.PlanName = task.Plan.PlanName;
            // MaxValue is the device count at start. CurrValue counts devices that are finished,
            // with success or error, not attempts.
            taskProgress.MaxValue = task.PlanDevList.Count;
            taskProgress.CurrValue = 0;
            taskProgress.Status = Cconfig.C_TASKPROGRESS_START;
           // 启动线程时 显示整个计划状态条
            task.m_sybContext.Post(Processing, taskProgress);

            int i = 0;

            // Uses the list as a round-robin queue. Flag 0 (channel busy or no answer) leaves the
            // device in place and moves on. Any other flag finishes the device and removes it. For
            // example, with [A,B,C], A gives 0 so i becomes 1. B gives 1 and is removed, and i=1
            // now points at C. C gives 2 and is removed, i=1 is not below the count of 1, so i
            // wraps to 0 and A is tried again.
            while (task.PlanDevList.Count>0) // 循环执行该计划的 每个仪表
            {
                #region while1begin
                CPlanDev PlanDev = (CPlanDev)task.PlanDevList[i];
                byte flag = readmeter.ReadDevData_ALL(ref PlanDev, task.Plan.PlanType);
                if(flag == 0) 
                {
                    i++; 
                }
                else
                {
                    // 读表状态保存到仪表中
                    bool bSuccess = (flag == 1)?true:false;

                    // For energy-calculation plans, the device's electricity for the current year
                    // and month is recalculated before its status is saved.
                    if (task.Plan.PlanType == Cconfig.C_PLAN_TYPE_CALC_DL)
                    {
                        DateTime dt = DateTime.Now;
                        DLDB.calcElectricityForDevID(PlanDev.devID, dt.Year, dt.Month, dt.Month);
                    }

                    // Database errors here are swallowed, so one failed write does not stop the
                    // remaining devices.
                    try
                    {
                        devDB.UpdDevLastStatus(bSuccess,PlanDev.devID);
                        planDB.UpdPlanDetail_Excute_Status(task.Plan.PlanID, PlanDev.devID, flag);
                    }
                    catch (Exception ex) { }

                    taskProgress.Status = Cconfig.C_TASKPROGRESS_RUN;
                    taskProgress.CurrValue++;
                    task.m_sybContext.Post(Processing, taskProgress);
                    task.PlanDevList.RemoveAt(i);
                }

                // Checked after every attempt, busy ones included. Breaking out leaves unread
                // devices in the list, and the Clear below drops them.
                if (task.Status == Cconfig.C_THREAD_STATUS_EXCUTEEXIT)
                {
                    break;
                }

                // Wraps after the last device, or after a removal that left i past the end.
                if (i >= task.PlanDevList.Count)
                {
                    i = 0;
                }
                // The 5 ms pause keeps a run of busy-channel results from polling in a tight loop.
                Thread.Sleep(5);
                # endregion while1end
            }
            // CreatePlanThread appends to any existing list. Emptying it here after an early exit
            // keeps the next run from reading leftover devices twice.
            task.PlanDevList.Clear();

            taskProgress.Status = Cconfig.C_TASKPROGRESS_OVER;
            task.m_sybContext.Post(Processing, taskProgress);

            // DelPlan and DelAllPlan wait on PlanThread, and CheckAllPlanTime needs it null before
            // it can start the plan again. Resetting bExcute makes a manual request start only one
            // run.
            task.PlanThread = null;
            task.bExcute = false;
        }

        /// <summary>
        /// Appends one CPlanDev per detail row of the plan, with startGropID left at its default.
        /// If an exit is requested during DoEvents, it empties the list and returns false.
        /// CreatePlanThread ignores the result, so the worker then starts with an empty list, posts
        /// start and over, and ends.
        /// </summary>
        private bool BuildPlanDevListFromPlanDetail(ref CPlanTask planTask)
        {
            DataSet ds = m_PlanDB.getPlanDetailList(planTask.Plan.PlanID);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                CPlanDev Pd = new CPlanDev();
                Pd.devID = Convert.ToInt32(dr["devID"]);
                Pd.DPID = Convert.ToInt32(dr["DPID"]);
                Pd.chanelID = Convert.ToInt32(dr["chanelID"]);
                Pd.devAddress = Convert.ToInt32(dr["devAddress"]);

                planTask.PlanDevList.Add(Pd);

                if(planTask.Status == Cconfig.C_THREAD_STATUS_EXCUTEEXIT)
                {
                    planTask.PlanDevList.Clear();
                    ds.Dispose();
                    return false;
                }

                // This runs on the caller's thread, so DoEvents keeps the UI responsive while rows
                // are added.
                Application.DoEvents();
            }

            ds.Dispose();
            return true;
        }
        /// <summary>
        /// Same as BuildPlanDevListFromPlanDetail, but the rows come from the whole device list
        /// instead of the plan's detail rows.
        /// </summary>
        private bool BuildPlanDevListFromAllDev(ref CPlanTask planTask)
        {
            DataSet ds = CDevDB.getClass().GetDevList("");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                CPlanDev Pd = new CPlanDev();
                Pd.devID = Convert.ToInt32(dr["devID"]);
                Pd.DPID = Convert.ToInt32(dr["DPID"]);
                Pd.chanelID = Convert.ToInt32(dr["chanelID"]);
                Pd.devAddress = Convert.ToInt32(dr["devAddress"]);

                planTask.PlanDevList.Add(Pd);

                if (planTask.Status == Cconfig.C_THREAD_STATUS_EXCUTEEXIT)
                {
                    planTask.PlanDevList.Clear();
                    ds.Dispose();
                    return false;
                }

                Application.DoEvents();
            }

            ds.Dispose();
            return true;
        }

        /// <summary>
        /// Returns false for an unknown ID. Exceptions from building the list propagate to the
        /// caller, before any thread is started or any time is stored.
        /// </summary>
        public bool CreatePlanThread(int PlanID)
        {
            CPlanTask planTask = getPlanTask(PlanID);
            if (planTask == null) return false;

            // Set before the list is built, so that an exit flag left from an earlier request does
            // not empty the list or end the new run at once.
            planTask.Status = Cconfig.C_THREAD_STATUS_RUN;
            try
            {
                // The list is created once per task and reused by later runs.
                if (planTask.PlanDevList == null)
                {
                    planTask.PlanDevList = new List<CPlanDev>();
                }

                BuildPlanDevListFromPlanDetail(ref planTask);
            }
            catch (Exception E)
            {
                throw E;
            }

            // The task carries this object's UI context, so the worker can post without touching
            // CPlan fields.
            planTask.m_sybContext = m_sybContext;
            // Stamped in memory and in the database before the thread starts. NeedExcutePlan
            // measures intervals from this time, and Processing measures run time from it.
            planTask.Plan.LastExcuteTime = DateTime.Now;
            m_PlanDB.UpdPlanExcuteTime(planTask.Plan.PlanID, planTask.Plan.LastExcuteTime);

            Thread thd = new Thread(ThreadRun);
            // Set before Start, so that a worker that ends at once clears it after it is set.
            planTask.PlanThread = thd;
            thd.Start(planTask);
            return true;
        }
        
        /// <summary>
        /// Loads only rows whose Enabled is true. Each row goes through AddPlan, so a plan already
        /// in the list keeps its task and the row is ignored. Conversion errors propagate to the
        /// caller and stop the load at that row.
        /// </summary>
        public void ReadAllPlan()
        {
            try
            {
                DataSet ds = m_PlanDB.getPlanList("");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (Convert.ToBoolean(dr["Enabled"]))
                    {
                        TPlan plan = new TPlan();
                        plan.PlanID = Convert.ToInt32(dr["PlanID"]);
                        plan.PlanName = dr["PlanName"].ToString();
                        plan.StartTime = Convert.ToDateTime(dr["StartTime"].ToString());
                        plan.LastExcuteTime = Convert.ToDateTime(dr["LastExcuteTime"].ToString());
                        plan.TimeRate = Convert.ToByte(dr["TimeRate"]);
                        plan.PlanType = Convert.ToByte(dr["PlanType"]);
                        plan.ExcuteMilliseconds = Convert.ToInt32(dr["ExcuteMilliseconds"]);

                        // TimeRateValue is read only for TimeRate below 2. For other rates it
                        // keeps the TPlan default.
                        if (plan.TimeRate < 2)
                        {
                            plan.TimeRateValue = Convert.ToByte(dr["TimeRateValue"]);
                        }

                        AddPlan(plan);
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Two-part test. First, enough time has passed since LastExcuteTime for the plan's
        /// TimeRate, and an unlisted TimeRate is never due. Second, the current time is past
        /// today's occurrence of StartTime's clock time. Example: an hourly plan last run at 08:10
        /// with start 07:30 is due at 09:15, because 1.08 h ≥ 1 and 09:15 &gt; 07:30. A daily plan
        /// with start 22:00 on a new date is not due at 10:00, only after 22:00.
        /// </summary>
        private bool NeedExcutePlan(TPlan plan)
        {
            DateTime PlanLastExcuteTime = plan.LastExcuteTime;
            DateTime CurrentTime = DateTime.Now;

            bool bTimeArrive = false;

            TimeSpan ts = CurrentTime - PlanLastExcuteTime;


            if (plan.TimeRate == Cconfig.C_PLANTIME_TYPE_PER_MONTH) // 每月
            {
                // Due on day TimeRateValue + 1, so 0 means the 1st and 14 means the 15th, and at
                // most once per calendar date.
                if (CurrentTime.Day == plan.TimeRateValue + 1 && PlanLastExcuteTime.Date != CurrentTime.Date)
                {
                    bTimeArrive = true;
                }
            }
            else if (plan.TimeRate == Cconfig.C_PLANTIME_TYPE_PER_WEEK) // 每周
            {
                // Compares with DayOfWeek, where Sunday is 0, and runs at most once per date.
                if ((int)CurrentTime.DayOfWeek == plan.TimeRateValue && PlanLastExcuteTime.Date != CurrentTime.Date)
                {
                    bTimeArrive = true;
                }
            }
            else if (plan.TimeRate == Cconfig.C_PLANTIME_TYPE_PER_DAY) // 每天
            {
                if (PlanLastExcuteTime.Date != CurrentTime.Date) // 1天执行一次
                {
                    bTimeArrive = true;
                }
            }
            else if (plan.TimeRate == Cconfig.C_PLANTIME_TYPE_PER_12HOUR) // 每12小
            {
                // Strictly greater than 12 h, unlike the other intervals, which use ≥. An elapsed
                // time of exactly 12.0 h does not qualify.
                if (ts.TotalHours > 12)
                {
                    bTimeArrive = true;
                }
            }
            else if (plan.TimeRate == Cconfig.C_PLANTIME_TYPE_PER_6HOUR) // 每6小
            {
                if (ts.TotalHours >= 6)
                {
                    bTimeArrive = true;
                }
            }
            else if (plan.TimeRate == Cconfig.C_PLANTIME_TYPE_PER_3HOUR) // 每3小
            {
                if (ts.TotalHours >= 3)
                {
                    bTimeArrive = true;
                }
            }
            else if (plan.TimeRate == Cconfig.C_PLANTIME_TYPE_PER_1HOUR) // 每1小时
            {
                if (ts.TotalHours >= 1)
                {
                    bTimeArrive = true;
                }
            }
            else if (plan.TimeRate == Cconfig.C_PLANTIME_TYPE_PER_30MINUTE) // 每30分钟
            {
                if (ts.TotalMinutes >= 30)
                {
                    bTimeArrive = true;
                }
            }
            else if (plan.TimeRate == Cconfig.C_PLANTIME_TYPE_PER_15MINUTE) // 每15分钟
            {
                if (ts.TotalMinutes >= 15)
                {
                    bTimeArrive = true;
                }
            }

            if (bTimeArrive)
            {
                // 如果当前时间大于 计划时间 开始执行该计划
                DateTime PlanStartTime = plan.StartTime;
                // Rebuilds StartTime's hour, minute and second on today's date. The text is parsed
                // back by Convert.ToDateTime with the current culture.
                PlanStartTime = Convert.ToDateTime(string.Format("{0}-{1}-{2} {3}:{4}:{5}", CurrentTime.Year, CurrentTime.Month, CurrentTime.Day, PlanStartTime.Hour, PlanStartTime.Minute, PlanStartTime.Second));
                if (CurrentTime > PlanStartTime)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Starts each plan that is manually flagged or due and has no running thread. Returns true
        /// if at least one was started. The new LastExcuteTime keeps an interval plan from being
        /// due again until its next interval. An exception from CreatePlanThread ends the pass.
        /// </summary>
        public bool CheckAllPlanTime()
        {
            bool bOneBegin = false;

            foreach (CPlanTask pt in m_PlanList)
            {
                if (pt.bExcute || NeedExcutePlan(pt.Plan))
                {
                    if (pt.PlanThread == null)
                    {
                        CreatePlanThread(pt.Plan.PlanID);
                        bOneBegin = true;
                    }
                }
            }
            return bOneBegin;
        }


        /// <summary>
        /// Runs on the UI context through Post. Every progress update goes to the status form. On
        /// OVER, the run time is measured from the LastExcuteTime set in CreatePlanThread: a start
        /// at 10:00:00 and an end at 10:02:30 give 150000 ms. That value is stored in memory and in
        /// the database, and the plan list form is refreshed if it is open.
        /// </summary>
        public void Processing(object state)
        {
            TTaskProgress taskProgress = (TTaskProgress)state;
            frmShowTaskStatus.getClass().dealWithPlanStatus(taskProgress);

            if (taskProgress.Status == (byte)Cconfig.C_TASKPROGRESS_OVER)
            {
                DateTime EndTime = DateTime.Now;
                CPlanTask pt = getPlanTask(taskProgress.PlanID);
                if (pt != null)
                {
                    TimeSpan ts = EndTime - pt.Plan.LastExcuteTime;
                    double ms = ts.TotalMilliseconds;

                    pt.Plan.ExcuteMilliseconds = ms;

                    m_PlanDB.UpdPlanExcuteMilliseconds(taskProgress.PlanID, ms);
                    if (frmPlanList.m_frm != null)  frmPlanList.m_frm.iniForm(""); 
                }
            }
        }
    }
}
