/*
 * Defines three action kinds with fixed integer values, zero through two.
 */
namespace datachk
{
    /// <summary>
    /// 动作类型
    /// </summary>
    public enum ActionType
    {
        Append = 0,
        Modify = 1,
        NextRecord = 2
    }
}
