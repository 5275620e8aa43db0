/*
 * Plain data holders describing a scheduled plan, its run status, its thread and UI context, and
 * the devices with the channels and addresses the plan reads.
 */
using System.Collections.Generic;
using org.fennolor.soft.DB;
using System.Threading;

namespace org.fennolor.soft
{
    class CPlanTask
    {
        public TPlan Plan;
        public byte Status;
        public bool bExcute;
        public Thread PlanThread;
        public List<CPlanDev> PlanDevList;
        public SynchronizationContext m_sybContext;//控件线程

    }

    class CPlanDev
    {
        public int devID;
        public int DPID;
        public int chanelID;
        public int devAddress;
        public int startGropID;
    }
}
