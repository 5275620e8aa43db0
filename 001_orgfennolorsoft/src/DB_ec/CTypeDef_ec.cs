/*
 * Records for the billing screens. TUserEleFeeInfo holds one month's usage, fee and payment
 * figures for a device's customer. TUserInfo is one customer row as read and written by
 * CDbUserInfo.
 */
using System;

namespace org.fennolor.soft.DB_ec
{
    public struct TUserEleFeeInfo
    {
        public int ID;
        public int DevID;
        public String UserName;
        public String PhoneNO;
        public int Year;
        public int Month;
        public double EleValue;
        public String PriceGroupName;
        public double EleTotalFee;
        public double HisArrearage;
        public double PayDues;
        public double PayAct;
        public bool PayOff_All;
    }

    public struct TUserInfo
    {
        /// <summary>
        /// Used by CDbUserInfo.Update as the key; UpdateInfo copies it from the existing record.
        /// </summary>
        public int UserID;
        public String UserNO;
        public int DevID;
        public String UserName;
        public String UserAddr;
        public String PhoneNO;
        public int PriceGroupID;
        /// <summary>
        /// Filled by getUserInfo with the device name.
        /// </summary>
        public String Room;
    }
}
