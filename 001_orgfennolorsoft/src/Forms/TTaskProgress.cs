using System;


namespace org.fennolor.soft.Forms
{
    /// <summary>
    /// Progress of one plan, with the status codes listed beside the field.
    /// </summary>
    public struct TTaskProgress
    {
        public int PlanID;
        public String PlanName;
        public int MaxValue;//最大值
        public int CurrValue;//目前的值
        public Byte Status;//状态 1：进行中 2：失败。3完成 
    }
}
