/*
 * Registration details (machine code, end date, device limit, registered flag), the UI language
 * choice, and the last year and month used for daily energy calculation.
 */
using System;
using System.Net.Sockets;

namespace org.fennolor.soft
{
    public struct TRegInfo
    {
        public String MachineCode;
        public DateTime EndDate;
        public int MaxDevCount;
        public bool registed;
    }

    public enum LanguageType
    {
        Chinese ,EngLish
    }

    public struct TSYS_OTHER_Config
    {
        public DateTime LastCalcDLYearMoth;//最后计算日电量的年月
    }
}
