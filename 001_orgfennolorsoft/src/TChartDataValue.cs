/*
 * One chart point: read time, values, and a success flag.
 */
using System;

namespace org.fennolor.soft
{
    public struct TChartDataValue
    {
        public DateTime ReadTime;
        public float[] Value;
        public byte Status;//状态：0 失败 1 成功
    }
}
