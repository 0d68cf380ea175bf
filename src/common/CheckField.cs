/*
 * Static helpers that normalize and validate one field value. ToDBC turns full-width characters
 * into ASCII and lower-cases capitals, strIsNumber tests for an int, and baseCheck picks a rule
 * from the field's BaseCheckFunctionName and returns an error message or null. baseCheck hands the
 * message text to errmsgGen and returns the shared static errmsBase, so each result must be used
 * before the next call.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;


namespace datachk.common
{
    public partial class CheckField
    {
        private static string[] ERROR_MSG = new string[] { //初始化错误信息
                "",
                "不为数字",
                "不能为空",
                "不能为空,且不为数字",
                "不能为空,且需要包含小数点",
                "不能为空，且长度需为7-10###如果学校是研究生院的话，学号后面需要补零至10位; 如果校区有英文的话，请在学号前面补两个零"
        };
        
        /// <summary>
        /// 转半角的函数(DBC case)
        /// 
        /// 全角空格为12288，半角空格为32
        /// 其他字符半角(33-126)与全角(65281-65374)的对应关系是：均相差65248
        ///
        /// </summary>
        /// <param name="input">任意字符串</param>
        /// <returns>半角字符串</returns>
        ///
        public static string ToDBC(string input)
        {
            StringBuilder sb=new StringBuilder();
            foreach (char c in input)
            {
                // 半角空格为32,全角空格为12288
                if (c == 12288)
                {
                    //转换全角空格为半角空格
                    sb.Append(' ');
                    continue;
                }
                //其他字符半角(33-126)与全角(65281-65374)的对应关系是：均相差65248
                if (c > 65280 && c < 65375)
                {
                    // Characters from 65281 to 65374 move down by 65248 to their ASCII forms, so
                    // '１' (65297) becomes '1' (49).
                    sb.Append((char)(c - 65248));
                    continue;
                }
                // A converted full-width capital is not lower-cased: 'Ａ' (65313) becomes 'A',
                // while an ordinary 'A' becomes 'a'.
                if (System.Char.IsUpper(c))
                {
                    sb.Append(System.Char.ToLower(c));
                    continue;
                }
                sb.Append(c);

            }
            return sb.ToString();

        }
        public static bool strIsNumber(string str)
        {
            int n;

            // NumberStyles.Float allows surrounding spaces, a sign, a decimal point and an
            // exponent, but the result must fit an int. " 42 " and "1e3" pass; "12.5" fails
            // because of its fraction, and a digit string above 2147483647 fails.
            bool isNum = int.TryParse(str, System.Globalization.NumberStyles.Float, CultureInfo.InstalledUICulture, out n);
            return isNum;
        }


        /// <summary>
        /// 基础检查函数
        /// </summary>
        /// <param name="Fieldinfo">字段的数据结构</param>
        /// <param name="value">字段的值</param>
        /// <returns>检查的错误信息，没有错误时为null</returns>
        public static string baseCheck(DataField Fieldinfo, string value)
        {
            // The shared message buffer is reset on every call.
            errmsBase="";

            // Kinds without a case here pass, and the method returns null.
            switch (Fieldinfo.BaseCheckFunctionName)
            {
                case CheckFunctionList.NUMBER:
                    //只能为数字且不为空
                    if (!strIsNumber(value))
                    {
                        errmsgGen(Fieldinfo, value, ERROR_MSG[1]);
                        return errmsBase;
                    }
                    break;
                
                case CheckFunctionList.NO_EMPTY:
                    //不能为空
                    if (value == null || value.Trim() == "")
                    {
                        errmsgGen(Fieldinfo, value, ERROR_MSG[2]);
                        return errmsBase;
                    }
                    break;

                // Emptiness is tested first, so an empty value gets the plain empty message rather
                // than the combined one.
                case CheckFunctionList.NO_EMPTY_NUMBER:
                    //不能为空且只能为数字
                    if (value == null || value.Trim() == "")
                    {
                    	errmsgGen(Fieldinfo, value, ERROR_MSG[2]);
                        return errmsBase;
                    }
                    //只能为数字且不为空
                    if (!strIsNumber(value))
                    {
                    	errmsgGen(Fieldinfo, value, ERROR_MSG[3]);
                        return errmsBase;
                    }
                    break;

                case CheckFunctionList.NO_EMPTY_WITH_POINT:
                    //不能为空
                    if (value == null || value.Trim() == "")
                    {
                        errmsgGen(Fieldinfo, value, ERROR_MSG[2]);
                        return errmsBase;
                    }
                    // A '.' anywhere counts, so a value of "." alone passes.
                    if (value.IndexOf('.')<0)//不包括小数点
                    {
                        errmsgGen(Fieldinfo, value, ERROR_MSG[4]);
                        return errmsBase;
                    }
                    break;

                case CheckFunctionList.NO_EMPTY_7_10:
                    //和下面功能一样，只是对于一位错误，采用不同的显示方式。
                    const string NO_EMPTY_ERR_TEXT = "不能为空";
                    const string LENGTH_ERR_TEXT = "需为7-10";
                    const string ALL_ERR_TEXT = "不能为空，且长度需为7-10";

                    // A null value is matched as empty. The pattern needs 7 to 10 characters other
                    // than a line break, so on failure the length tests choose the message. Empty
                    // gives the empty text, lengths under 7 or over 10 give the length text, and a
                    // value of suitable length containing a line break, such as "12345\n78", gives
                    // the combined text.
                    System.Text.RegularExpressions.Match ma = System.Text.RegularExpressions.Regex.Match(value ?? "", @"^.{7,10}$");
                    if (false == ma.Success)
                    {
                        if (value == null || value.Length == 0)
                            errmsgGen(Fieldinfo, value, NO_EMPTY_ERR_TEXT);
                        else if (value.Length < 7 || value.Length > 10)
                            errmsgGen(Fieldinfo, value, LENGTH_ERR_TEXT);
                        else
                            errmsgGen(Fieldinfo, value, ALL_ERR_TEXT);
                        return errmsBase;
                    }
                    break;

                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// One buffer shared by all calls and returned directly by baseCheck.
        /// </summary>
        private static string errmsBase  = null;
    }
}
