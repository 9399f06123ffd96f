// Constants the screens of this part name and no file held: the message type of a yes/no
// question (BaseOp.Msg(text, 2) as the other screens call it), the employee lists' first filter,
// the delete question, and the audit state of an approved record.
namespace GalteZo.Setting.UI
{
    internal static class ConstMsgType
    {
        /// <summary>BaseOp.Msg type of a yes/no question.</summary>
        internal const int MsgType_Question = 2;
    }

    internal static class SQLDefine
    {
        /// <summary>The list's first filter: every record.</summary>
        internal const string W_READY = "1=1";
    }

    internal static class CommDefine
    {
        internal const string m_SureDelete = "确定要删除此记录吗?";
    }
}

namespace GalteZo.Common
{
    internal static class TableOper
    {
        /// <summary>chk of an approved record.</summary>
        internal const string ChkYes = "1";
    }
}
