using org.fennolor.soft.DB;

namespace org.fennolor.soft.Forms.frmsUpdParam
{
    /// <summary>
    /// Dialog for the F500 register (ParamNo 31361): the ratio by which the meter converts all its
    /// data as a whole. It edits and writes the value as frmUpdParamValue does; the caller keeps no
    /// result and disposes it, so each call builds a new form.
    /// </summary>
    public class frmUpdParamValue_F500 : frmUpdParamValue
    {
        public static frmUpdParamValue_F500 getClass(TDev dev, TDevParam devParam)
        {
            frmUpdParamValue_F500 frm = new frmUpdParamValue_F500();
            frm.iniForm(dev, devParam);
            return frm;
        }
    }
}
