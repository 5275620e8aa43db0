/*
 * Looks up display captions by numeric code through DBHelper.CAccessHelper rather than the MySQL
 * connection. Returns "" when the code is absent or the query fails.
 */
using System.Data;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using System.Data.OleDb;

namespace org.fennolor.soft.DB
{
    class CLanguageDB
    {
        private static CLanguageDB LanguageDB = null;

        /// <summary>
        ///  取类对象
        /// </summary>
        /// <returns></returns>
        public static CLanguageDB getClass()
        {
            if (LanguageDB == null)
            {
                LanguageDB = new CLanguageDB();
            }
            return LanguageDB;
        }

        /// <summary>
        /// Returns column L1 of the first row whose Code matches. The class holds no connection or
        /// other state, so getClass only hands out one shared instance.
        /// </summary>
        public string getStr(int iCode) {
            string strSQL = " Select * from tCaption where Code={0} ";

            strSQL = string.Format(strSQL, iCode);
            try
            {
                System.Data.DataTable dt = DBHelper.CAccessHelper.ExecuteDatable(strSQL);
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["L1"].ToString();
                }
                return "";
            }
            catch{ return "";}

        }

    }
}
