/*
 * Runs a full data read of each device in a list on one background thread and reports each
 * device's result code through a SynchronizationContext. Callers store the list, context and
 * handler with setParam, then start the thread with Run. isBusy tells whether the thread is alive,
 * and StopThread asks it to end after the current device and waits. The m_Thread field doubles as
 * the busy flag: CreateThread sets it, ThreadRun's finally clears it, and setParam refuses new
 * input while it is set.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using org.fennolor.soft;
using System.IO.Ports;
using org.fennolor.soft.DB;
using System.Net.Sockets;
using org.fennolor.soft.Communication;

namespace org.fennolor.soft.Communication
{
    /// <summary>
    /// ReadDevData_ALL, used for each device, comes from the CReadmeter base class.
    /// </summary>
    class CReadmeterThread : CReadmeter
    {
        public CReadmeterThread() { }
        private static CReadmeterThread m_ReadmeterThread;

        private Thread m_Thread;
        private List<TDev> m_DevList;

        /// <summary>
        /// Read by the worker only between devices, so a stop waits for the current device's read
        /// to finish.
        /// </summary>
        private bool m_IsExitThread = false;
        public SynchronizationContext m_sybContext;

        private UpdConnResultEventHandler m_UpdConnResultEventHandler;
        public static CReadmeterThread getClass() {
            if (m_ReadmeterThread == null) {
                m_ReadmeterThread = new CReadmeterThread();
            }
            return m_ReadmeterThread;
        }

        private Boolean LoadDevList(List<TDev> DevList) {
            if (m_Thread != null)
            {
                return false;//线程忙 无法加载
            }
            m_DevList = DevList;
            return true;
        }

        /// <summary>
        /// Returns false, changing nothing, while a thread is running. The list is kept by
        /// reference, not copied.
        /// </summary>
        public bool setParam(List<TDev> DevList, SynchronizationContext sybContext, UpdConnResultEventHandler updConnResultEventHandler)
        {
            if (!LoadDevList(DevList))
            {
                return false;
            }
            m_sybContext = sybContext;
            this.m_UpdConnResultEventHandler = updConnResultEventHandler;
            return true;
        }

        public Boolean isBusy() {
            if (m_Thread != null)
            {
                return true;//线程忙 无法加载
            }
            return false;
        }

        /// <summary>
        /// Blocks the caller until ThreadRun's finally clears m_Thread. It then clears the device
        /// list, which is the same List object the caller passed to setParam.
        /// </summary>
        public void StopThread()
        {
            m_IsExitThread = true;
            //等待线程结束
            while (m_Thread != null)
            {
                // The thread hands each result to this thread with Send, so messages are pumped
                // while waiting.
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(10);
            }
            this.m_DevList.Clear();
        }

        /// <summary>
        /// Reads the devices in list order and reports each one before moving on. Any exception
        /// ends the run silently, and the finally always marks the runner as idle.
        /// </summary>
        private void ThreadRun()
        {
            try
            {
                //检查设备列表
                if (m_DevList == null)
                {
                    m_Thread = null;
                    return;
                }
                int m_devCurrIdx = 0;
                foreach (TDev dev in m_DevList)
                {
                    // Each device is read with its starting group set to 0 and the normal plan
                    // type.
                    CPlanDev planDev= new CPlanDev();
                    planDev.chanelID = dev.chanelID;
                    planDev.devAddress = dev.devAddress;
                    planDev.devID = dev.devID;
                    planDev.DPID = dev.DPID;
                    planDev.startGropID = 0;

                    byte m_connResult = ReadDevData_ALL(ref planDev, Cconfig.C_PLAN_TYPE_NORMAL);
                    if (m_sybContext != null)
                    {
                        TDevConn_Result DevConn_Result = new TDevConn_Result();
                        DevConn_Result.devCurrIdx = m_devCurrIdx;
                        // Example: with 3 devices the reports carry indices 0, 1 and 2, each with
                        // devMaxIdx 2.
                        DevConn_Result.devMaxIdx = m_DevList.Count - 1;
                        DevConn_Result.Dev = dev;
                        DevConn_Result.ResultStatus = m_connResult;
                        // Send blocks this thread until UpdConnStatus has finished on the
                        // context's thread, so reports arrive in order.
                        m_sybContext.Send(new SendOrPostCallback(UpdConnStatus), DevConn_Result);
                    }
                    m_devCurrIdx++;
                    Thread.Sleep(10);
                    if (this.m_IsExitThread)
                    {
                        break;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                m_Thread = null;
            }

        }

        /// <summary>
        /// Returns false when a thread already exists. The exit flag is cleared before the start so
        /// an earlier stop does not end the new run. As a background thread, it does not keep the
        /// process alive.
        /// </summary>
        private bool CreateThread() {
            if (m_Thread == null)
            {
                m_IsExitThread = false;
                m_Thread = new Thread(new ThreadStart(ThreadRun));
                m_Thread.IsBackground = true;
                m_Thread.Start();
                return true;
            }
            return false;
        }

        public bool Run() {
            return CreateThread();
        }

        /// <summary>
        /// Runs on the context's thread. The handler's Boolean result is ignored and its exceptions
        /// are swallowed, so one failing update does not stop the worker.
        /// </summary>
        private void UpdConnStatus(Object Value)
        {
            try
            {
                if ((m_UpdConnResultEventHandler != null)&&Value!=null)
                {
                    TDevConn_Result DevConn_Result = (TDevConn_Result)Value;
                    m_UpdConnResultEventHandler(DevConn_Result);
                }
            }
            catch
            {
            }
        }  


    }
}
