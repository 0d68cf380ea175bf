namespace datachk.common
{
    /// <summary>
    /// 对应的修正方式
    /// </summary>
    public enum CheckFunctionList
    {
        /// <summary>
        /// 不校验
        /// </summary>
        NO_CHECK,
        /// <summary>
        /// 只能为数字
        /// </summary>
        NUMBER,
        /// <summary>
        /// 非空
        /// </summary>
        NO_EMPTY,
        /// <summary>
        /// 不能为空，且只能为数字
        /// </summary>
        NO_EMPTY_NUMBER,
        /// <summary>
        /// 非空，且需包含‘.’
        /// </summary>
        NO_EMPTY_WITH_POINT,
        /// <summary>
        /// 不为空，且长度在7-10之间
        /// </summary>
        NO_EMPTY_7_10,
        /// <summary>
        /// These members have no case in CheckField.baseCheck, so fields using them fall to its
        /// default branch and pass.
        /// </summary>
        NO_EMPTY_8,
        NO_EMPTY_3,
        NO_EMPTY_10_12,
        NO_EMPTY_10
    }
    /// <summary>
    /// 需要同其它字段关系起来进行检查的字段种类
    /// </summary>
    public enum MoreCheckFieldNameList
    {
        /// <summary>
        /// Ordinal 0, the value used when no cross-field check is wanted.
        /// </summary>
        NO_MORE_CHECK,
        DOC_FILE,
        PDF_FILE,
        XKDM
    }
    /// <summary>
    /// 数据操作状态
    /// </summary>
    public enum ActionType
    {
        /// <summary>
        /// Append builds a new row. Modify edits the chosen list row. NextRecord saves and moves on
        /// to the following list row.
        /// </summary>
        Append,//添加
        Modify,//修改
        NextRecord//进入下一条
    }
}
