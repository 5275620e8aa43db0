/*
 * Keeps one MySQL connection and one transaction for the whole process in static fields, and an
 * application object that registers itself as the instance `getClass` returns. `setDBSqlConn`
 * builds the connection string that both the shared connection and `getNewSqlConn` use.
 * `startTransaction` opens the shared connection if needed and begins the transaction that
 * `commitTransaction` or `rollTransaction` then ends.
 */
using System;
using System.Data;
using System.Data.Odbc;
using DevExpress.XtraEditors;

using MySql.Data.MySqlClient;

namespace org.fennolor.soft
{
    class CSys_Global
    {

        /// <summary>
        /// Used by every static method here and passed to `CReadmeter` in the constructor, which
        /// can happen before any connection string is set.
        /// </summary>
        public static MySqlConnection mySQL_conn = new MySqlConnection();
        public static MySqlTransaction sqlTransaction = null;

        public org.fennolor.soft.DB.TLoginInfo m_CurrLoginInfo; //当前登录者
        public TRegInfo m_RegInfo;


        private static CSys_Global Sys_Global;
        private CReadmeter gReadmeter;
        private CChanelPool gChanelPool;

        private static string mConnString;

        public CSys_Global()
        {
            m_RegInfo.registed = false;
            m_RegInfo.MaxDevCount = 10;



            gChanelPool = new CChanelPool();
            gReadmeter = new CReadmeter(mySQL_conn);
            Cconfig.ReadOtherConfig();
            // The most recently constructed instance is the one `getClass` returns; until one is
            // constructed, `getClass` returns null.
            Sys_Global = this;
        }
        /// <summary>
        /// 更新当前登录信息
        /// </summary>
        /// <param name="loginInfo"></param>
        public void LoginInfo_Parse(org.fennolor.soft.DB.TLoginInfo loginInfo)
        {
            m_CurrLoginInfo = loginInfo;
        }

        /// <summary>
        /// 返回唯一实例
        /// </summary>
        /// <returns></returns>
        public static CSys_Global getClass()
        {
            return Sys_Global;
        }

        public CChanelPool getChanelPool()
        {
            return gChanelPool;
        }

        public CReadmeter getReadMeter()
        {
            return gReadmeter;
        }
        public static bool setDBSqlConn(TMySQL_Config mySql_Config)
        {
            // A connection string can only be changed on a closed connection, so an open
            // connection is closed first.
            if (mySQL_conn.State == ConnectionState.Open)
            {
                mySQL_conn.Close();
            }

            mConnString = "Data Source={0};Port={1};Database={2};User ID={3};Password={4};Charset=utf8";

            mConnString = String.Format(mConnString, mySql_Config.Server, mySql_Config.Port, mySql_Config.DBName, mySql_Config.UserName, mySql_Config.UserPass);

            mySQL_conn.ConnectionString = mConnString;

          
            return true;
        }

        public static MySqlConnection getNewSqlConn()
        {

            // Each call returns a separate, unopened connection built from the string stored by
            // the last `setDBSqlConn` call.
            return new MySqlConnection() { ConnectionString = mConnString };
        }


        /// <summary>
        /// 开始事务
        /// </summary>
        public static void startTransaction()
        {
            if (mySQL_conn.State != ConnectionState.Open)
            {
                mySQL_conn.Open();
            }
            // Each call replaces the stored transaction, and commit or rollback leaves the
            // reference in place.
            sqlTransaction = mySQL_conn.BeginTransaction();
        }

        public static void commitTransaction()
        {
            if (sqlTransaction != null)
            {
                sqlTransaction.Commit();
            }
        }
        public static void rollTransaction()
        {
            if (sqlTransaction != null)
            {
                sqlTransaction.Rollback();
            }
        }

        public static bool testMySQLConn()
        {

            try
            {
                // On success the shared connection stays open; any exception, including opening an
                // already open connection, returns false.
                mySQL_conn.Open();

            }
            catch (Exception)
            {

                return false;
            }
            return true;

        }
    }
}
