/*
 * Checks, on one background thread, whether each device in a list answers a small Modbus read, and
 * reports one result code per device through a SynchronizationContext. setParam stores the list,
 * context and handler only while no thread is running, and Run starts ThreadRun. StopThread sets
 * the exit flag and waits until the thread clears m_Thread in its finally block. For each device,
 * Test builds a function 0x04 read of 2 registers at address 0 and retries it up to the channel's
 * Retrytimes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Net.Sockets;
using org.fennolor.soft.DB;

namespace org.fennolor.soft.Communication
{
    /// <summary>
    /// getClass keeps one shared instance; its CReadmeter is bound to the global MySQL connection
    /// when that instance is created.
    /// </summary>
    class CTestDevConnet
    {
        private const byte C_TEST_MODBUS_FUN = 0x04;
        private const ushort C_TEST_FIRSTADDR = 0x0000;
        private static CTestDevConnet m_TestConnet;
        private Thread m_Thread;
        private List<TDev> m_DevList;
        /// <summary>
        /// Checked between devices and between retries, so a stop can cut a device's retries short.
        /// </summary>
        private bool m_IsExitThread = false;
        public SynchronizationContext m_sybContext;
        private UpdConnResultEventHandler m_UpdConnResultEventHandler;

        CReadmeter m_ReadmeterAct = new CReadmeter(CSys_Global.mySQL_conn);

        public static CTestDevConnet getClass()
        {
            if (m_TestConnet == null)
            {
                m_TestConnet = new CTestDevConnet();
            }
            return m_TestConnet;
        }

        private Boolean LoadDevList(List<TDev> DevList)
        {
            if (m_Thread != null)
            {
                return false;//线程忙 无法加载
            }
            m_DevList = DevList;
            return true;
        }

        /// <summary>
        /// Returns false, changing nothing, while a thread is running; the list is kept by
        /// reference.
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

        public Boolean isBusy()
        {
            if (m_Thread != null)
            {
                return true;//线程忙 无法加载
            }
            return false;
        }

        /// <summary>
        /// Blocks until the worker's finally clears m_Thread, then clears the list that the caller
        /// passed in.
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
        /// Returns 4 when the channel pool has no channel for the device; otherwise it returns the
        /// last code from ReadDevData_One.
        /// </summary>
        private byte Test(TDev dev) {
            TCommChanel chanel = CChanelPool.getClass().GetChanel(dev.chanelID);
            if (chanel==null)
            {
                return 4;
            }
            TCommandData commandData= new TCommandData();
            commandData.commandType = ModBusCommandType.Read;
            commandData.DevAddr = Convert.ToByte(dev.devAddress);
            commandData.FirstAddr = C_TEST_FIRSTADDR;
            commandData.ModBusFun = C_TEST_MODBUS_FUN;
            commandData.ModBusType = chanel.ModBusType;
            commandData.PacketID = 0;
            commandData.ProtocolGropID = 0;
            commandData.ReadValueCount = 1; 
            commandData.RegisterCount = 2;         
            byte m_Retrycount = 0;
            Byte sResume = 1;
            // Codes 0, type 1, type 4 and type 7 end the test at once; every other code costs one
            // retry. With Retrytimes 3 and three type 2 results, the loop runs three times and
            // returns type 2. With Retrytimes 0, no request is sent and the initial 1 is returned.
            while (m_Retrycount < chanel.Retrytimes)
            {
                // No response handler is passed, so only the result code is used.
                sResume = m_ReadmeterAct.ReadDevData_One(dev.chanelID, dev.devID, commandData, null, 0);
                switch (sResume)
                {
                    case 0:
                    case CReadmeter.C_Resume_Type_1_OK:
                    case CReadmeter.C_Resume_Type_4_Error:// 4;//通道不存在
                    case CReadmeter.C_Resume_Type_7_Error:
                        return sResume;
                    case CReadmeter.C_Resume_Type_2_Error:
                    case CReadmeter.C_Resume_Type_3_Error:
                        m_Retrycount++;
                        break;
                    default:
                        m_Retrycount++;
                        break;
                }
                // A stop request ends the retries and returns the code from the last attempt.
                if (this.m_IsExitThread)
                {
                    break;
                }
            }
            return sResume;
        }


        /// <summary>
        /// Tests the devices in list order and reports each one before moving on. Exceptions end
        /// the run silently, and the finally always marks the tester as idle.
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
                    byte m_connResult = Test(dev);
                    if (m_sybContext != null)
                    {
                        TDevConn_Result DevConn_Result = new TDevConn_Result();
                        DevConn_Result.devCurrIdx = m_devCurrIdx;
                        // Example: with 4 devices, devMaxIdx is 3 and devCurrIdx runs from 0 to 3.
                        DevConn_Result.devMaxIdx = m_DevList.Count - 1;
                        DevConn_Result.Dev = dev;
                        DevConn_Result.ResultStatus = m_connResult;
                        // Send blocks until UpdConnStatus has run on the context's thread, so
                        // results arrive one at a time and in order.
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
        /// Returns false while a thread exists. Clearing the exit flag first lets a new run start
        /// after an earlier StopThread.
        /// </summary>
        private bool CreateThread()
        {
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

        public bool Run()
        {
            return CreateThread();
        }

        /// <summary>
        /// Runs on the context's thread. The handler's Boolean result is ignored and any exception
        /// it throws is swallowed.
        /// </summary>
        private void UpdConnStatus(Object Value)
        {
            try
            {
                if ((m_UpdConnResultEventHandler != null) && Value != null)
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
