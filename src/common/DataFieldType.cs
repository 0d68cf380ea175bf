using System.Windows.Forms;

namespace datachk.common
{
    /// <summary>
    /// 数据字段类型
    /// </summary>
    public enum DataFieldType
    {
        /// <summary>
        /// Explicit numbering makes a default DataField report DataFieldType_Int until its type is
        /// set.
        /// </summary>
        DataFieldType_Int = 0,	// 长整型
        DataFieldType_Str = 1,	// 字符型
        DataFieldType_Set = 2	// 枚举型
    }
}
