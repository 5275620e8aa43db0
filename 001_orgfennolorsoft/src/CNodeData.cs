/*
 * Holds one node's act and status bytes plus an untyped value.
 */
namespace org.fennolor.soft
{
    // CNodeData
    public class CNodeData
    {

        #region 变量
        public byte act;
        public byte Status;
        public object value;
        #endregion ;
    }
}
