/*
 * Reads and maintains price groups in tPriceGroup and their per-period prices in tPriceDatail,
 * through one shared instance bound to a MySQL connection. Group lists come back as DataSets or as
 * ID-to-name dictionaries, narrowed by a raw SQL fragment or by DevRateType. AddGroup returns the
 * new group's ID. UpdGroup rewrites a group and clears its detail rows, so callers follow it with
 * AddDetail for each period. DelGroup removes the details first and then the group.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace org.fennolor.soft.DB_ec
{
    class CDbPriceGroup
    {
        private MySql.Data.MySqlClient.MySqlConnection m_MySQLConn; //数据库连接
        static private CDbPriceGroup m_DB;

        public void setm_MySQLConn(MySql.Data.MySqlClient.MySqlConnection mySQLConn)
        {
            m_MySQLConn = mySQLConn;
        }

        /// <summary>
        /// The connection is read from CSys_Global.mySQL_conn only when the instance is first
        /// created, so later changes to that global reach this class only through setm_MySQLConn.
        /// </summary>
        static public CDbPriceGroup getClass()
        {
            if (m_DB == null)
            {
                m_DB = new CDbPriceGroup();
                m_DB.m_MySQLConn = CSys_Global.mySQL_conn;
            }
            return m_DB;
        }

        public DataSet getGroupList(string sFilter = "")
        {
            // "where 1=1" lets sFilter be empty or start with " and ...", so callers can append
            // conditions without handling the first one differently.
            string strSql = " Select * from tPriceGroup where 1=1 {0} ";
            strSql = string.Format(strSql, sFilter);
            return MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strSql, null);
        }

        public DataSet getDetailList()
        {
            string strSql = " Select * from tPriceDatail ";
            return MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strSql, null);
        }

        /// <summary>
        /// 取价格组
        /// </summary>
        public Dictionary<int, string> getGroupList_DIC(string sFilter = "")
        {
            DataTable dt_PriceGrp = getGroupList(sFilter).Tables[0];
            // With no matching group this returns null rather than an empty dictionary, so callers
            // must check for null.
            if (dt_PriceGrp.Rows.Count < 1)
            {
                return null;
            }

            Dictionary<int, string> dic_PriceGrp = new Dictionary<int, string>();
            foreach (DataRow dr in dt_PriceGrp.Rows)
            {
                int PriceGroupID = Convert.ToInt32(dr["PriceGroupID"]);
                string PriceGroupName = dr["PriceGroupName"].ToString();

                // Dictionary.Add throws ArgumentException if two rows share a PriceGroupID.
                dic_PriceGrp.Add(PriceGroupID, PriceGroupName);
            }

            return dic_PriceGrp;
        }

        /// <summary>
        /// 按倍率类型取出相应的价格组列表
        /// </summary>
        /// <param name="devRateType">显示屏的倍率类型：0电流倍率  1功率倍率  2双倍率</param>
        public Dictionary<int, string> getGroupList_DIC(byte devRateType)
        {
            // Builds the fragment for the string overload; devRateType 1 gives " and DevRateType =
            // 1 ".
            string strWhere = string.Format(" and DevRateType = {0} ", devRateType);
            return getGroupList_DIC(strWhere);
        }

        /// <summary>
        /// 添加电价方案，返回新方案的编号
        /// </summary>
        public int AddGroup(string name, byte devRateType, string description)
        {
            // The insert and the select run as one command on the same connection.
            // LAST_INSERT_ID() returns the ID generated by that insert, and because the insert
            // returns no rows, the first table holds that single value.
            string strSql = " Insert into tPriceGroup(PriceGroupName, DevRateType, Description) Values(@Name, @DevRateType, @Description); Select LAST_INSERT_ID() ";
            MySqlParameter[] parameters = new MySqlParameter[] {
                new MySqlParameter("@Name", name),
                new MySqlParameter("@DevRateType", devRateType),
                new MySqlParameter("@Description", description)
            };
            return Convert.ToInt32(MysqlHelper.GetDataSet(m_MySQLConn, CommandType.Text, strSql, parameters).Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// 修改电价方案；其时段电价删去，由 AddDetail 重新写入
        /// </summary>
        public void UpdGroup(int groupID, string name, byte devRateType, string description)
        {
            // The group is updated first and its detail rows are then deleted under the same
            // @PriceGroupID, so after this call the group has no periods until AddDetail writes
            // them again.
            string strSql = " Update tPriceGroup set PriceGroupName = @Name, DevRateType = @DevRateType, Description = @Description Where PriceGroupID = @PriceGroupID; " +
                            " Delete from tPriceDatail Where PriceGroupID = @PriceGroupID ";
            MySqlParameter[] parameters = new MySqlParameter[] {
                new MySqlParameter("@Name", name),
                new MySqlParameter("@DevRateType", devRateType),
                new MySqlParameter("@Description", description),
                new MySqlParameter("@PriceGroupID", groupID)
            };
            MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strSql, parameters);
        }

        /// <summary>
        /// 添加电价方案的一个时段电价
        /// </summary>
        public void AddDetail(int groupID, int rateName, string priceName, decimal price)
        {
            string strSql = " Insert into tPriceDatail(PriceGroupID, RateName, PriceName, Price) Values(@PriceGroupID, @RateName, @PriceName, @Price) ";
            MySqlParameter[] parameters = new MySqlParameter[] {
                new MySqlParameter("@PriceGroupID", groupID),
                new MySqlParameter("@RateName", rateName.ToString()),
                new MySqlParameter("@PriceName", priceName),
                new MySqlParameter("@Price", price)
            };
            MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strSql, parameters);
        }

        /// <summary>
        /// 删除电价方案及其时段电价
        /// </summary>
        public void DelGroup(int groupID)
        {
            // Detail rows are deleted before the group row, so no tPriceDatail row is left
            // pointing at a removed PriceGroupID.
            string strSql = " Delete from tPriceDatail Where PriceGroupID = @PriceGroupID; Delete from tPriceGroup Where PriceGroupID = @PriceGroupID ";
            MysqlHelper.ExecuteNonQuery(m_MySQLConn, CommandType.Text, strSql, new MySqlParameter("@PriceGroupID", groupID));
        }
    }
}
