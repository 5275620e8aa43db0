/*
 * Static holder for the program's constants, the loaded configuration and helpers that build UI
 * label lists. Text lookup takes two routes: numeric codes go through CLanguageDB, and string keys
 * go through the embedded zh-CN resource. The list helpers are index-aligned with the byte codes
 * above. For example, index 2 of getTimeRateStringList is "每天", which matches
 * C_PLANTIME_TYPE_PER_DAY = 2. Program.Main fills gConfigXML and gMySQL_Config before the login
 * dialog.
 */
using System;
using System.Collections.Generic;
using org.fennolor.soft.DB;

namespace org.fennolor.soft
{
    /// <summary>
    /// 系统常量、配置和界面文字
    /// </summary>
    class Cconfig
    {
        public const string C_CONFIG_FILE_NAME = "Sys_Config.xml";
        public const string C_CONFIG_NAME_MYSQL_SERVER = "Sever";
        public const string C_CONFIG_NAME_MYSQL_PORT = "Port";
        public const string C_CONFIG_NAME_MYSQL_DBNAME = "DBName";
        public const string C_CONFIG_NAME_MYSQL_USERNAME = "UserName";
        public const string C_CONFIG_NAME_MYSQL_USERPASS = "UserPass";

        /// <summary>
        /// HH is the 24-hour clock; the .fff variant adds three millisecond digits.
        /// </summary>
        public const string C_DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
        public const string C_DATETIME_MIL_FORMAT = "yyyy-MM-dd HH:mm:ss.fff";
        public const string C_ININIT_DATETIME = "2000-01-01 00:00:00";

        public const int C_HANDLE_ERROR = -1;
        public const byte C_FORM_STATUS_ADD = 0;
        public const byte C_FORM_STATUS_UPD = 1;

        public const int C_CHANEL_TYPE_RS485 = 0;
        public const int C_CHANEL_TYPE_TCPIP = 1;
        public const byte C_MOBUS_TYPE_RTU = 0;
        public const byte C_MOBUS_TYPE_TCP = 1;
        public const ModBusCommandType C_COMMAND_TYPE_READ = ModBusCommandType.Read;
        public const int C_PROTOCOL_ID_MODBUS = 0;
        /// <summary>
        /// Together these lengths size an RTU read reply: with 4 data bytes it is 2 + 1 + 4 + 2 = 9
        /// bytes.
        /// </summary>
        public const int C_MODBUS_HEAD_LEN = 2;      //地址，功能码
        public const int C_MODBUS_DATALEN_LEN = 1;   //数据长度
        public const int C_MODBUS_CRC16_LEN = 2;
        public const int C_MODBUS_TCP_HEAD_LEN = 6;  //MBAP

        //通讯结果
        public const byte C_STATUS_SUCCESS = 1;
        /// <summary>
        /// These are communication result codes; frmShowPlanDetailStatus turns a stored code into
        /// text through CChanelPool.getChanelError.
        /// </summary>
        public const byte C_STATUS_FAILURE_RECVDATA = 2;
        public const byte C_STATUS_FAILURE_COMMERROR = 3;
        public const byte C_STATUS_FAILURE_NOCNNET = 4;
        public const byte C_STATUS_FAILURE_NOPROTOCOL = 5;
        public const byte C_STATUS_FAILURE_NOSTART = 6;
        public const byte C_STATUS_FAILURE_PARAM = 8;

        //计划
        public const byte C_PLAN_TYPE_CALC_DL = 0;
        public const byte C_PLAN_TYPE_NORMAL = 1;
        /// <summary>
        /// Each code is an index into getTimeRateStringList, from 0 "每月" to 8 "每15分钟".
        /// </summary>
        public const byte C_PLANTIME_TYPE_PER_MONTH = 0;
        public const byte C_PLANTIME_TYPE_PER_WEEK = 1;
        public const byte C_PLANTIME_TYPE_PER_DAY = 2;
        public const byte C_PLANTIME_TYPE_PER_12HOUR = 3;
        public const byte C_PLANTIME_TYPE_PER_6HOUR = 4;
        public const byte C_PLANTIME_TYPE_PER_3HOUR = 5;
        public const byte C_PLANTIME_TYPE_PER_1HOUR = 6;
        public const byte C_PLANTIME_TYPE_PER_30MINUTE = 7;
        public const byte C_PLANTIME_TYPE_PER_15MINUTE = 8;
        public const byte C_THREAD_STATUS_RUN = 1;
        public const byte C_THREAD_STATUS_EXCUTEEXIT = 2;
        /// <summary>
        /// frmShowTaskStatus labels START and OVER specially and shows every other status as "执行中".
        /// </summary>
        public const byte C_TASKPROGRESS_START = 0;
        public const byte C_TASKPROGRESS_RUN = 1;
        public const byte C_TASKPROGRESS_OVER = 3;

        //tCaption 文字编号
        public const int C_TEXT_DATANULL_PLEASEINPUT = 1001;
        public const int C_TEXT_NOSEL_PLEASESEL = 1002;
        public const int C_TEXT_DEL_QUE = 1007;
        public const int C_TEXT_DATABASE_ERROR = 1010;
        public const int C_TEXT_CMB_NULLTEXT_HINT = 1011;
        public const int C_TEXT_PROTOCOL_SEL_IS_NULL_PLEASE_SEL = 1014;
        public const int C_TEXT_CHANEL_BUSY = 1032;
        public const int C_TEXT_CHANEL_NOCNNET = 1034;
        public const int C_TEXT_CHANEL_COMMUNICATION_ERROR = 1037;
        public const int C_TEXT_EXCUTE_NO_RECV_DATA = 1038;
        public const int C_TEXT_EXCUTE_SUCCESS = 1039;
        public const int C_TEXT_EXCUTE_NO_PROTOCOL = 1041;
        public const int C_TEXT_EXCUTE_NO_START = 1042;
        public const int C_TEXT_ADD = 2001;
        public const int C_TEXT_UPD = 2002;

        /// <summary>
        /// Set in Program.Main; Save_DB_Config later replaces gMySQL_Config.
        /// </summary>
        public static CConfigXml gConfigXML;
        public static TMySQL_Config gMySQL_Config;
        public static TSYS_OTHER_Config gOther_Config;

        public static void ReadOtherConfig()
        {
            // Fills only LastCalcDLYearMoth, taking it from CDevElectricityDB.
            gOther_Config.LastCalcDLYearMoth = CDevElectricityDB.getClass().getLastCalcDL_date();
        }

        public static bool Save_DB_Config(TMySQL_Config mySQL_Config)
        {
            // The in-memory copy is updated before the file write, so on a false return memory
            // already holds the new values.
            gMySQL_Config = mySQL_Config;
            return gConfigXML.SetMySQL_Config(mySQL_Config);
        }

        public static string getStrText(int iCode)
        {
            return CLanguageDB.getClass().getStr(iCode);
        }

        /// <summary>
        /// Same lookup as getStrText(int).
        /// </summary>
        public static string getStrText_1(int iCode)
        {
            return getStrText(iCode);
        }

        public static string getStrText(string sKey)
        {
            // GetString returns null for a key that is not in the resource.
            return Properties.Resource_zh_CN.ResourceManager.GetString(sKey);
        }

        public static string getWeekName(int iWeek)
        {
            // Takes the value mod 7, so 0 and 7 both give 星期日; a negative iWeek yields a negative
            // index and throws.
            return getWeekStrList()[iWeek % 7];
        }

        public static string getRateTypeName(byte type)
        {
            // Only 0 is single-rate; any other value reads as multi-rate.
            return type == 0 ? "单费率表" : "复费率表";
        }

        public static List<string> getParityNameList()
        {
            return new List<string> { "N无", "O奇", "E偶" };
        }

        public static List<string> getTimeRateStringList()
        {
            return new List<string> { "每月", "每周", "每天", "每12小时", "每6小时", "每3小时", "每1小时", "每30分钟", "每15分钟" };
        }

        public static List<string> getMonthDaysStrList()
        {
            List<string> list = new List<string>();
            // Index is day minus one: index 0 is "1日" and index 30 is "31日".
            for (int i = 1; i <= 31; i++) list.Add(i + "日");
            return list;
        }

        public static List<string> getWeekStrList()
        {
            return new List<string> { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
        }

        public static List<string> getMonthStrList()
        {
            List<string> list = new List<string>();
            for (int i = 1; i <= 12; i++) list.Add(i + "月");
            return list;
        }

        public static List<string> getSelDateTypeStrList()
        {
            // Index 6 is the entry for a user-chosen date.
            return new List<string> { "今天", "昨天", "本周", "上周", "本月", "上月", "指定日期" };
        }

        public static List<string> getSelDateTypeStrList2()
        {
            return new List<string> { "本月", "上月", "指定年月" };
        }
    }
}
