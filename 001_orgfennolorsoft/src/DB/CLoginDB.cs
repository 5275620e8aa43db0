/*
 * Manages user accounts in tLogin (list, add, change password, delete and check credentials)
 * through a lazily created singleton bound to the global connection. checkLogin writes the stored
 * login type into the caller's TLoginInfo when the password matches. Delete only removes rows
 * flagged AllowDel = 1.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace org.fennolor.soft.DB
{
    class CLoginDB {
        /// <summary>
        /// LoginType values stored by Add and read back by checkLogin: 0 for a super administrator,
        /// 1 for a normal user.
        /// </summary>
        public const byte    C_LOGINTYPE_SUPERADMIN = 0;
        public const byte    C_LOGINTYPE_NORMAL = 1;

        private static CLoginDB m_LoginDB = null;
        private MySqlConnection m_MySQLConn = null;

        /// <summary>
        ///  设置1访问数据库对象
        /// </summary>
        /// <param name="mySQLConn"></param>
        public void setm_MySQLConn(MySqlConnection mySQLConn)
        {
            m_MySQLConn = mySQLConn;
        }

        /// <summary>
        ///  取类对象
        /// </summary>
        /// <returns></returns>
        public static CLoginDB getClass()
        {
            if (m_LoginDB == null)
            {
                m_LoginDB = new CLoginDB();
                m_LoginDB.m_MySQLConn = CSys_Global.mySQL_conn;
            }
            return m_LoginDB;
        }

        /// <summary>
        ///  取名单列表
        /// </summary>
        /// <returns></returns>
        public DataSet GetLoginList(string sFilter) {
            // sFilter follows "1=1", so it must start with " and". Rows are sorted by AllowDel.
            string strSQL = " SELECT * FROM tLogin where 1=1 {0} order by AllowDel ";
            strSQL = string.Format(strSQL, sFilter);
            return MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL);
        }

        /// <summary>
        ///  加入用户
        /// </summary>
        /// <param name="loginInfo"></param>
        /// <returns></returns>
        public bool Add(TLoginInfo loginInfo)
        {
            string strSQL = " Insert into tLogin(LoginUser, Pass, LoginType) Values(@LoginUser,@Pass,{0}) ";
            // LoginType is a byte formatted into the text, while the user name and password are
            // bound parameters.
            strSQL = string.Format(strSQL, loginInfo.LoginType);

            MysqlHelper.ExecuteNonQuery(m_MySQLConn, System.Data.CommandType.Text, strSQL,
                new MySqlParameter[] {
                    new MySqlParameter("@LoginUser", loginInfo.LoginUser ?? ""),
                    new MySqlParameter("@Pass", loginInfo.Pass ?? "")
                });

            // Returns true unless ExecuteNonQuery throws.
            return true;

        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="loginInfo"></param>
        /// <returns></returns>
        public bool Upd(TLoginInfo loginInfo)
        {
            // Matches on user name only. An unknown user updates nothing and still returns true.
            string strSQL = " Update tLogin set Pass=@Pass where LoginUser = @LoginUser  ";

            MysqlHelper.ExecuteNonQuery(m_MySQLConn, System.Data.CommandType.Text, strSQL,
                new MySqlParameter[] {
                    new MySqlParameter("@Pass", loginInfo.Pass ?? ""),
                    new MySqlParameter("@LoginUser", loginInfo.LoginUser ?? "")
                });

            return true;

        }

        public bool Delete(string loginUser) {
            string strSQL = " Delete from tLogin where LoginUser = @LoginUser and AllowDel=1  ";

            // Returns true only when a row was removed, so unknown names and rows with AllowDel
            // other than 1 give false.
            return  MysqlHelper.ExecuteNonQuery(m_MySQLConn, System.Data.CommandType.Text, strSQL,
                new MySqlParameter[] { new MySqlParameter("@LoginUser", loginUser ?? "") }) >0;
        
        }


        /// <summary>
        /// loginInfo is passed by ref. On success, loginSuccess and LoginType are written into it;
        /// on failure it is left unchanged.
        /// </summary>
        public bool checkLogin(ref TLoginInfo loginInfo) {
            string strSQL = " SELECT * FROM tLogin where LoginUser=@LoginUser ";

            DataSet ds = MysqlHelper.GetDataSet(m_MySQLConn, System.Data.CommandType.Text, strSQL,
                new MySqlParameter[] { new MySqlParameter("@LoginUser", loginInfo.LoginUser ?? "") });

            System.Data.DataTable dt = ds.Tables[0];
            if (dt.Rows.Count < 1)
            {
                ds.Dispose();
                return false;
            }

            System.Data.DataRow dr = dt.Rows[0];

            string Pass = dr["Pass"].ToString().Trim();
            ds.Dispose();

            // Both passwords are trimmed and compared ordinally, so case matters. A null
            // loginInfo.Pass throws here.
            if (string.Equals(Pass.Trim(), loginInfo.Pass.Trim(), StringComparison.Ordinal))
            {
                loginInfo.loginSuccess = true;
                // The login type comes from the matched row.
                loginInfo.LoginType = Convert.ToByte(dr["LoginType"]);
                return true;
            }
            return false;
        }

    }
}
