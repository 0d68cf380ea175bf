using System;


namespace datachk.common
{
    /// <summary>
    /// 数据字段结构
    /// </summary>
    public struct DataField
    {
        public string Name;				// 字段名
        public string Title;			// 字段标题
        public DataFieldType DataType;	// 数据类型
        public bool Unique;				// 是否唯一
        public bool Nullable;			// 是否可为空
        public bool ReadOnly;           // 是否只读
        public bool HaveSpace;          // 是否允许有空格
        /// <summary>
        /// Length is the upper bound and MinLength the lower bound.
        /// </summary>
        public long Length;				// 字段长度
        public long MinLength;          // 最小长度
        /// <summary>
        /// Held as object so an Int field and a Str field can share one slot; either may be null.
        /// </summary>
        public object MaxValue;			// 字段最大值
        public object MinValue;			// 字段最小值
        /// <summary>
        /// Only read meaningfully for DataFieldType_Set; other types can leave it null.
        /// </summary>
        public string[] Sets;			// 枚举型数据取值集合
        public bool AutoTrim;           // 自动去除首尾空格
        public bool AutoConvertHalfAngle; // 自动将全角转为半角
        public bool NeedBaseCheck;      // 需要基本检查

        /// <summary>
        /// NO_MORE_CHECK is zero, so a default DataField asks for no extra check.
        /// </summary>
        public MoreCheckFieldNameList MoreCheckFieldName; // 需要特定MoreCheck处理的字段名 
    }

    public enum MoreCheckFieldNameList
    { 
        NO_MORE_CHECK = 0,
        DOC_FILE,
        PDF_FILE,
        XKDM                // 学科代码检查
    }
}
