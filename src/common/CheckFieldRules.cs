/*
 * Validates single field values against a DataField description and returns either null for a
 * valid value or the field title followed by a message constant. baseCheck first handles empty
 * input, then applies rules that depend on the field type: digits-only numbers with length and
 * range limits, strings with length and space limits, or membership in a fixed set. The helpers
 * strIsNumber and strHaveSpace serve those type checks. findByFieldName finds a field's position
 * in a field list, and ToDBC turns full-width characters into their half-width forms.
 */
using System;
using System.Text;
using System.Data;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace datachk.common
{
    class CheckField
    {
        public const string Msg_null = "为空";
        public const string Msg_unique = "与其它记录重复";
        public const string Msg_space = "包含空格";
        public const string Msg_long = "太长";
        public const string Msg_errorLen = "位数不正确";
        public const string Msg_min = "太小";
        public const string Msg_max = "太大";

        public const string Msg_valueError = "不正确";
        public const string Msg_lengthError = "不正确";
        public const string Msg_paraError = "参数错误";
        public const string Msg_fileNotFound = "未找到对应的文件";
        public const string Msg_xkdm = "学科代码与专业代码的前四位不一致";
        /// <summary>
        /// 基本检查
        /// </summary>
        /// <param name="df">字段信息</param>
        /// <param name="value">检查的字段值</param>
        /// <returns>null or Msg</returns>
        public static string baseCheck(DataField df,string value)
        {
            // An empty value (null or zero length) on a nullable field passes at once, so no type
            // rule runs for it.
            if (df.Nullable == true)
            {
                if (value == null || value.Length < 1) return null;
            }
            // A non-nullable field reaches here with an empty value, and that empty value is
            // reported as missing.
            if (value == null || value.Length < 1) return df.Title + Msg_null;
            switch (df.DataType)
            {
                case DataFieldType.DataFieldType_Int:
                    // Only the digits 0 to 9 are accepted, so a sign, decimal point or spaces make
                    // the value invalid before any length or range test.
                    if (strIsNumber(value) == false) return df.Title + Msg_valueError;
                    if (value.Length < df.MinLength) return df.Title + Msg_valueError;
                    if (value.Length > df.Length) return df.Title + Msg_errorLen;
                    // The value is converted only after the digit and length tests have passed,
                    // and MinValue and MaxValue are converted again on every call.
                    int v = Convert.ToInt32(value);
                    if (v < Convert.ToInt32(df.MinValue)) return df.Title + Msg_valueError;
                    if (v > Convert.ToInt32(df.MaxValue)) return df.Title + Msg_valueError;
                    break;
                case DataFieldType.DataFieldType_Str:
                    if (value.Length < df.MinLength) return df.Title + Msg_valueError;
                    if (value.Length > df.Length) return df.Title + Msg_valueError;
                    if (df.HaveSpace == false && strHaveSpace(value) == true)
                        return df.Title + Msg_space;
                    break;
                // A set field with no allowed values fails every non-empty value, whatever its
                // content.
                case DataFieldType.DataFieldType_Set:
                    if (df.Sets == null || df.Sets.Length < 1) return df.Title + Msg_valueError;
                    if (value.Length < df.MinLength) return df.Title + Msg_valueError;
                    if (value.Length > df.Length) return df.Title + Msg_valueError;
                    bool have = false;
                    for (int i = 0; i < df.Sets.Length; i++)
                    {
                        // The match is exact and case-sensitive: "A" does not match an allowed
                        // value "a".
                        if (value == df.Sets[i])
                        {
                            have = true;
                            break;
                        }
                    }
                    if (have == false) return df.Title + Msg_valueError;
                    break;
                default:
                    // A type not handled above is reported as a parameter error, with the method
                    // name appended.
                    return df.Title + Msg_paraError + "(baseCheck)";
            }
            return null;
        }
        /// <summary>
        /// 检查一个字符串是否为数字
        /// </summary>
        public static bool strIsNumber(string str)
        {
            if (str == null || str.Length < 1) return false;
            // Non-ASCII characters are encoded as '?' (63), which fails the digit test, so
            // full-width digits are rejected too.
            ASCIIEncoding asciiEncoding = new ASCIIEncoding();//建立ASCII编码对象
            byte[] byteArray = asciiEncoding.GetBytes(str); //把字符串转换成ASCII编码的字节型数据
            foreach (byte b in byteArray)
            {
                // Bytes 48 to 57 are '0' to '9'; for "12a" the 'a' (97) ends the loop with false.
                if (b < 48 || b > 57) return false;
            }
            return true;
        }
        /// <summary>
        /// 检查一个字符串是否有空格
        /// </summary>
        public static bool strHaveSpace(string str)
        {
            if (str == null || str.Length < 1) return false;
            for (int i = 0; i < str.Length; i++)
            {
                // Only the ordinary space is found here; tabs and full-width spaces do not count.
                if(str[i]==' ')return true;
            }
            return false;
        }
        /// <summary>
        /// 根据字段名查序号
        /// </summary>
        public static int findByFieldName(DataField[] dfList, string fieldName)
        {
            if (dfList == null || dfList.Length < 1) return -1;
            for (int i = 0; i < dfList.Length; i++)
            {
                // The first field whose Name matches exactly (case-sensitive) wins, and -1 means
                // no match.
                if(fieldName == dfList[i].Name)return i;
            }
            return -1;
        }
        /// <summary>
        /// 将全角转半角
        /// </summary>
        public static string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 12288) //全角空格转半角
                {
                    c[i] = (char)32;
                    continue;
                }
                // Full-width forms 65281 to 65374 shift down by 65248 into ASCII 33 to 126, so '１'
                // (65297) becomes '1' (49).
                if (c[i] > 65280 && c[i] < 65375) c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }
    }
}
