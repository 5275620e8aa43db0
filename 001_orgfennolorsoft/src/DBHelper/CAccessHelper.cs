using System.Data;
using org.fennolor.soft;

namespace DBHelper
{
    /// <summary>
    /// 文字表(tCaption)查询，在程序自己的 MySQL 数据库上执行
    /// </summary>
    class CAccessHelper
    {
        public static DataTable ExecuteDatable(string strSQL)
        {
            using (MySql.Data.MySqlClient.MySqlConnection conn = CSys_Global.getNewSqlConn())
            {
                return MysqlHelper.GetDataSet(conn, CommandType.Text, strSQL).Tables[0];
            }
        }
    }
}
