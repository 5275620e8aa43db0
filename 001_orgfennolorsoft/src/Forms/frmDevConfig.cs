/*
 * Shows one device's configuration parameters in a grid and sends edits to dialogs chosen per
 * parameter. One shared instance is kept: getClass creates it on demand, the constructor records
 * it, and FormClosed clears it. iniForm sets the current device and calls ReadMeterParams, which
 * binds the first table returned by CDevConfig to the grid. The toolbar update button and the
 * grid's button column both call ShowUpdForm. ShowUpdForm reads the focused row through
 * getCurrDevParam, picks a dialog, and on OK writes the returned text back through updCurrValue.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using org.fennolor.soft.DB;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using org.fennolor.soft.Forms.frmsUpdParam;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using org.fennolor.soft.Communication;

namespace org.fennolor.soft.Forms
{
    public partial class frmDevConfig : Form
    {
        /// <summary>
        /// Shared instance. Because FormClosed sets it back to null, getClass builds a fresh form
        /// after the previous one is closed.
        /// </summary>
        public static frmDevConfig m_frm = null;
        /// <summary>
        /// The device whose parameters are listed. iniForm replaces it, and frmDevConfig_Activated
        /// reloads it from CDevDB by its devID.
        /// </summary>
        public TDev currDev;

        public frmDevConfig()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it overwrites the fixed designer
            // captions on controls that must already exist.
            this.initControlCaption();
            m_frm = this;
        }

        /// <summary>
        /// Returns the shared instance, creating it if needed. The constructor itself stores the
        /// new form in m_frm.
        /// </summary>
        public static frmDevConfig getClass()
        {
            if (m_frm == null)
            {
                m_frm = new frmDevConfig();
            }
            return (m_frm);
        }

        public void iniForm(TDev dev)
        {
            // Switching to a different device disposes and unbinds the previous table, so the old
            // device's rows are not left on screen. For the same device the binding stays until
            // ReadMeterParams rebinds it.
            if (dev.devID != this.currDev.devID)
            {
                if (gridControl_DevConfig.DataSource != null)
                {
                    ((System.Data.DataTable)gridControl_DevConfig.DataSource).Dispose();
                }
                gridControl_DevConfig.DataSource = null;
            }


            this.currDev = dev;
            // The title is localized text 3208 followed by the device name in 【】 brackets.
            this.Text = String.Format(Cconfig.getStrText(3208) + "【{0}】", dev.devName);
            ReadMeterParams();
        }

        private void frmDevConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_frm = null;
        }

        /// <summary>
        /// Fills the unbound image columns WOImg, ROImg and VerifyImg from the row's boolean WO, RO
        /// and Verify fields. Only get requests are handled.
        /// </summary>
        private void gridView_DevConfig_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "WOImg" && e.IsGetData)
            {
                Image image;
                if (Convert.ToBoolean(((DataRowView) e.Row)["WO"]))
                {
                    // Image 1 is keyed "apply_16x16.png" and image 2 is keyed "null16x16.png" in
                    // imageCollection_main.
                    image = imageCollection_main.Images[1];
                }
                else
                {
                    image = imageCollection_main.Images[2];
                }
                e.Value = image;
            }
            else if (e.Column.FieldName == "ROImg" && e.IsGetData)
            {
                Image image;
                if (Convert.ToBoolean(((DataRowView) e.Row)["RO"]))
                {
                    image = imageCollection_main.Images[1];
                }
                else
                {
                    image = imageCollection_main.Images[2];
                }
                e.Value = image;
            }
            else if (e.Column.FieldName == "VerifyImg" && e.IsGetData)
            {
                Image image;
                if (Convert.ToBoolean(((DataRowView) e.Row)["Verify"]))
                {
                    image = imageCollection_main.Images[1];
                }
                else
                {
                    image = imageCollection_main.Images[2];
                }
                e.Value = image;
            }
        }

        /// <summary>
        /// Sets Verify to false on every row. The Verify column then shows image 2, and
        /// getCurrDevParam reports Verify as false.
        /// </summary>
        private void ClearVerifyMark(System.Data.DataTable dt)
        {
            foreach (System.Data.DataRow row in dt.Rows)
            {
                row["Verify"] = false;
            }
        }
        /// <summary>
        /// Any exception is shown as a message and not rethrown. A null DataSet leaves whatever
        /// table is currently bound.
        /// </summary>
        private void ReadMeterParams()
        {
            try
            {
                System.Data.DataSet dt = CDevConfig.getClass().ReadDevConfig(this.currDev);
                if (dt != null)
                {
                    // Only the first table is bound. CustomColumnDisplayText depends on this,
                    // because it casts DataSource back to a DataTable.
                    gridControl_DevConfig.DataSource = dt.Tables[0];
                }

                // For the SDM120CT model the Verify flags are cleared after the table is bound.
                if (dt != null && currDev.devModel == "SDM120CT")
                {
                    ClearVerifyMark(dt.Tables[0]);
                }
            }
            catch (System.Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
            }
        }
        private void barBtnGetData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReadMeterParams();
        }

        /// <summary>
        /// Writes the new text into the focused row's Value column, and does nothing if no row is
        /// focused.
        /// </summary>
        private void updCurrValue(TDevParam currDevParam, string sValue)
        {
            if (gridView_DevConfig.GetFocusedRow() == null)
            {
                return;
            }

            this.gridView_DevConfig.GetFocusedDataRow()["Value"] = sValue;
            if (currDevParam.ParamNo == 11)//地址
            {
                // A value that is not a number, or that is above 255, makes Convert.ToByte throw.
                // Nothing here catches that, so it reaches the caller.
                currDev.devAddress = Convert.ToByte(sValue);
                CDevDB.getClass().updDev(currDev);
                frmMain_CB.getClass().TabShow_DevParam(currDev);
            }
            else if (currDevParam.ParamNo == 15 || currDevParam.ParamNo == 10)
            {
                // For parameters 15 and 10 the new value is stored and then warning text 1090 is
                // shown.
                CToolunit.showMessHintWarning(Cconfig.getStrText(1090));
            }
        }

        /// <summary>
        /// Returns at once on an empty grid, and refuses parameters whose WO flag is false.
        /// Parameter 8 opens the password check with no write-back. Parameters 13, 30721/129,
        /// 31617, 130 and 31361 each get their own dialog. All other parameters are handled by
        /// InputType.
        /// </summary>
        private void ShowUpdForm()
        {
            if (gridView_DevConfig.DataRowCount < 1)
            {
                return;
            }
            TDevParam currDevParam = this.getCurrDevParam();
            if (!currDevParam.WO)//不能修改
            {
                CToolunit.showMessHintWarning(Cconfig.getStrText(1073));
                return;
            }
            if (currDevParam.ParamNo == 8)//权限验证
            {
                (frmUpdParamCheckPass.getClass(this.currDev)).ShowDialog();
                return;
            }
            //显示密码修改
            else if (currDevParam.ParamNo == 13)
            {
                frmUpdParamPassWord upd = frmUpdParamPassWord.getClass();
                upd.iniForm(this.currDev,currDevParam);
                if (upd.ShowDialog() == DialogResult.OK)
                {
                    this.updCurrValue(currDevParam, upd.m_Value);
                }
            }
            //显示时间校正
            else if (currDevParam.ParamNo == 30721 || 
                currDevParam.ParamNo==129)
            {
                frmUpdParamSynTime upd = frmUpdParamSynTime.getClass(this.currDev,currDevParam);
                if (upd.ShowDialog() == DialogResult.OK)
                {
                    this.updCurrValue(currDevParam, upd.m_Value);
                }
                upd.Dispose();
            }
            //显示费率
            else if (currDevParam.ParamNo == 31617)
            {
                frmUpdParamRate upd = frmUpdParamRate.getClass(currDev, currDevParam);
                if (upd.ShowDialog() == DialogResult.OK)
                {
                    this.updCurrValue(currDevParam, upd.m_Value);
                }
                upd.Dispose();
            }

            //时段费率
            else if (currDevParam.ParamNo == 130)
            {
                frmUpdParamRate_Period upd = frmUpdParamRate_Period.getClass(currDev, currDevParam);
                if (upd.ShowDialog() == DialogResult.OK)
                {
                    this.updCurrValue(currDevParam, upd.m_Value);
                }
                upd.Dispose();
            }
            //F500数据整体转换
            else if(currDevParam.ParamNo==31361)
            {
                // The result is not written back. The Value cell for 31361 is shown blank anyway.
                frmUpdParamValue_F500 upd1 = frmUpdParamValue_F500.getClass(this.currDev, currDevParam);
                upd1.ShowDialog();
                upd1.Dispose();
            }
            //通用修改参数
            else
            {
                // InputType 0 uses the free-value dialog and writes back its sValue. InputType 1
                // uses the list dialog and writes back the chosen m_Name. Any other InputType
                // opens nothing.
                switch (currDevParam.InputType)
                {
                    case 0:
                        frmUpdParamValue upd = frmUpdParamValue.getClass();
                        upd.iniForm(this.currDev,currDevParam);
                        if (upd.ShowDialog() == DialogResult.OK)
                        {
                            this.updCurrValue(currDevParam, upd.sValue);
                        }
                        break;
                    case 1:
                        frmUpdParamValueList upd1 = frmUpdParamValueList.getClass();
                        upd1.iniForm(this.currDev, currDevParam);
                        if (upd1.ShowDialog() == DialogResult.OK)
                        {
                            this.updCurrValue(currDevParam, upd1.m_Name);
                        }
                        break;
                }


            }

        }

        private void btnUpd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowUpdForm();
        }

        private void gridView_DevConfig_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Copies the focused DataRow into a new TDevParam. If no row is focused, the default
        /// TDevParam is returned unchanged.
        /// </summary>
        private TDevParam getCurrDevParam()
        {
            TDevParam currDevParam = new TDevParam(); 
            
            System.Data.DataRow currRow = this.gridView_DevConfig.GetDataRow(this.gridView_DevConfig.FocusedRowHandle);
            if(currRow==null)
            {
                return currDevParam;
            }
            currDevParam.Name=currRow["Name"].ToString();
            // A DBNull in any numeric or boolean column makes Convert throw InvalidCastException.
            // The byte fields also overflow above 255.
            currDevParam.Bytes = Convert.ToByte(currRow["Bytes"]);
            currDevParam.maxRange = Convert.ToInt32(currRow["maxRange"]);
            currDevParam.minRange = Convert.ToInt32(currRow["minRange"]);
            currDevParam.ParamNo = Convert.ToInt32(currRow["ParamNo"]);
            currDevParam.sUnits = currRow["Units"].ToString();
            currDevParam.InputType = Convert.ToByte(currRow["InputType"]);
            currDevParam.Value = currRow["Value"].ToString();
            currDevParam.FirstAddr = currRow["FirstAddr"].ToString();
            currDevParam.ModBusFunWO = Convert.ToByte(currRow["ModBusFunWO"]);
            currDevParam.Format = Convert.ToInt32( currRow["Format"]);
            currDevParam.Verify = Convert.ToBoolean(currRow["Verify"]);

            currDevParam.WO=Convert.ToBoolean( currRow["WO"]);
            currDevParam.RO=Convert.ToBoolean(currRow["RO"]);
            return currDevParam;           
        }

        private void gridView_DevConfig_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Builds the Value column text from the bound DataTable. The row is taken by
        /// ListSourceRowIndex, which indexes the source table, so sorting does not mismatch rows.
        /// </summary>
        private void gridView_DevConfig_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

            if (e.Column.FieldName == "Value")
            {
                System.Data.DataTable dt = (System.Data.DataTable)gridControl_DevConfig.DataSource;
                if (dt == null)
                {
                    return;
                }
                System.Data.DataRow row = dt.Rows[e.ListSourceRowIndex];
                string units = row["Units"].ToString().Trim();

                // "paramNo" still finds the "ParamNo" column, because DataTable column-name lookup
                // falls back to a case-insensitive match.
                int paramNo=Convert.ToInt32( row["paramNo"]);
                if(paramNo==13)
                {
                    // Parameter 13 is masked as ****, so the stored value is never displayed.
                    e.DisplayText = "****";
                }
                else if (paramNo == 130 || paramNo==31361)
                {
                    e.DisplayText="";
                }
                else if (e.Value.ToString().Trim().Equals("") == false)
                {
                    // Non-empty values get the trimmed unit appended, for example "220" and "V"
                    // give "220V". Empty values keep the default text.
                    e.DisplayText = e.Value.ToString()+units;
                }
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void repositoryItemButtonEdit1_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void gridView_DevConfig_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Any click in the button column opens the edit flow. The row used is the one
            // getCurrDevParam finds focused.
            if (e.Column.FieldName == "gridColumn_Btn")
            {
                ShowUpdForm();
            }
        }

        /// <summary>
        /// btnSQ is hidden in the designer. It opens the same password-check dialog as parameter 8.
        /// </summary>
        private void btnSQ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            (frmUpdParamCheckPass.getClass(this.currDev)).ShowDialog();
        }

        private void frmDevConfig_Activated(object sender, EventArgs e)
        {
            try
            {
                // currDev is refreshed from the database every time the form is activated, so
                // changes made elsewhere, such as a new address, are picked up.
                currDev = CDevDB.getClass().getDev(currDev.devID);
                // A devID of 0 from getDev means no device was found. The warning is shown and the
                // main form's parameter tab is not refreshed.
                if (currDev.devID == 0)
                {
                    CToolunit.showMessHintWarning(Cconfig.getStrText(1089));
                    return;
                }
                frmMain_CB.getClass().TabShow_DevParam(this.currDev);
            }
            catch (Exception ex)
            {
                CToolunit.showMessHintError(ex.Message);
            }
        }

        /// <summary>
        /// 初始化界面语言
        /// </summary>
        public void initControlCaption()
        {
            // Text 3236 is used three times: for the update button, the button column header and
            // the in-grid button caption.
            barBtnGetData.Caption = Cconfig.getStrText(3228);
            btnUpd.Caption = Cconfig.getStrText(3236);
            barClass.Caption = Cconfig.getStrText(3229);
            this.gridColumn_FirstAddr.Caption = Cconfig.getStrText(3119);
            this.gridColumn_Memo.Caption = Cconfig.getStrText(3232);
            this.gridColumn_Name.Caption = Cconfig.getStrText(3230);
            this.gridColumn_RO.Caption = Cconfig.getStrText(3233);
            this.gridColumn_Value.Caption = Cconfig.getStrText(3231);
            this.gridColumn_Verify.Caption = Cconfig.getStrText(3235);
            this.gridColumn_WO.Caption = Cconfig.getStrText(3234);
            this.gridColumn_Btn.Caption = Cconfig.getStrText(3236);
            repositoryItemButtonEdit1.Buttons[0].Caption = Cconfig.getStrText(3236);
        }
    }
}
