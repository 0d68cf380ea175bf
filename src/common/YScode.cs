/*
 * Exposes YBcode.YBCodeList under a second name; both fields hold one array.
 */
namespace datachk.common
{
    /// <summary>
    /// 硕士论文的二级学科代码，与博士论文同一目录
    /// </summary>
    class YScode
    {
        public static string[] YSCodeList = YBcode.YBCodeList;
    }
}
