/*
 * Copies the rows of a DataTable into a private table that holds only the seven report columns,
 * then gives that copy to the report as its data source. BindData must run before the DataSource
 * setter, because the setter copies only the columns the private table already has. If no columns
 * exist yet, every copied row is empty.
 */
using System.Data;
using DevExpress.XtraReports.UI;

namespace org.fennolor.soft.Report
{
    /// <summary>
    /// 欠费用户报表：户号、用户名称、房间名称、欠费总月数、电费欠款、电话号码、住址
    /// </summary>
    public class XReport_UserList_Arrearage : XtraReport
    {
        /// <summary>
        /// Owned by the report and reused: each DataSource assignment clears its rows but keeps its
        /// columns.
        /// </summary>
        private DataTable m_ReportTable = new DataTable("MasterTable");

        /// <summary>
        /// 绑定报表的字段和标题
        /// </summary>
        public void BindData()
        {
            // Run once per instance: a second call adds names already present, which
            // DataColumnCollection refuses with a DuplicateNameException.
            m_ReportTable.Columns.Add("UserNO").Caption = "户号";
            m_ReportTable.Columns.Add("UserName").Caption = "用户名称";
            m_ReportTable.Columns.Add("DevName").Caption = "房间名称";
            m_ReportTable.Columns.Add("Months").Caption = "欠费总月数";
            m_ReportTable.Columns.Add("TotalPayDues").Caption = "电费欠款";
            m_ReportTable.Columns.Add("PhoneNO").Caption = "电话号码";
            m_ReportTable.Columns.Add("UserAddr").Caption = "住址";
        }

        /// <summary>
        /// 数据源：只取报表绑定的字段
        /// </summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                m_ReportTable.Rows.Clear();
                // The value must be a DataTable that has every bound column name; a missing name
                // makes dr[col.ColumnName] throw, and a null or a different type fails the cast.
                foreach (DataRow dr in ((DataTable)value).Rows)
                {
                    DataRow row = m_ReportTable.NewRow();
                    foreach (DataColumn col in m_ReportTable.Columns)
                    {
                        row[col] = dr[col.ColumnName];
                    }
                    m_ReportTable.Rows.Add(row);
                }
                // The base holds the private copy, so the getter returns that copy, not the table
                // that was assigned.
                base.DataSource = m_ReportTable;
            }
        }
    }
}
