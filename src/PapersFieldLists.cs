/*
 * Holds the field definitions for the three paper types as DataField arrays, one entry per record
 * column. Each entry passes, in order, the column name, display title, unique, autoTrim,
 * autoConvertHalfAngle, readOnly, the base check kind, the cross-field check kind and
 * needBaseCheck, and every entry sets needBaseCheck to true. In each list xh is the only field
 * built with unique set. xkdm is the only field with a cross-field check, which compares its first
 * four characters with the major code. xkdm, zydm, pydm and the fields after lwlx are converted to
 * half-width but not trimmed; NumberStyles.Float in strIsNumber accepts surrounding spaces on
 * numbers.
 */
using datachk.common;

namespace datachk
{
    public partial class Papers
    {

        #region 字段的定义
        
        /// <summary>
        /// Fourteen doctoral fields. py, pydm and pydw appear only in this list, and lwpy is titled
        /// as a defence date instead of a review date. zzxm, lwtm and pydw are trimmed but not
        /// passed through ToDBC, so their full-width characters and capital letters are kept.
        /// </summary>
        DataField[] fieldList_Doctoral = new DataField[] {
            new DataField("xh","学号",true,true,true,true,CheckFunctionList.NO_EMPTY_7_10,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("zzxm","作者姓名",false,true,false,true,CheckFunctionList.NO_EMPTY,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("lwtm","论文题目",false,true,false,true,CheckFunctionList.NO_EMPTY,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("xkdm","学科代码",false,false,true,true,CheckFunctionList.NO_EMPTY_NUMBER,MoreCheckFieldNameList.XKDM,true),
            new DataField("zydm","专业代码",false,false,true,true,CheckFunctionList.NO_EMPTY_NUMBER,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("lwpy","答辩日期",false,true,true,true,CheckFunctionList.NO_EMPTY_8,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("py",  "答辩委员会人数",false,true,true,true,CheckFunctionList.NO_EMPTY_3,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("pydm","委员会主席代码",false,false,true,true,CheckFunctionList.NO_EMPTY_10_12,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("pydw","委员会主席姓名拼音",false,true,false,true,CheckFunctionList.NO_EMPTY,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("lwlx","论文类型",false,true,true,true,CheckFunctionList.NO_EMPTY,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("psj1","评审结果等级",false,false,true,true,CheckFunctionList.NO_EMPTY_NUMBER,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("ppj2", "匿名代码1",false,false,true,true,CheckFunctionList.NO_EMPTY_10,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("pyj3","匿名代码2",false,false,true,true,CheckFunctionList.NO_EMPTY_10,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("pyj4","评语",false,false,true,true,CheckFunctionList.NO_EMPTY,MoreCheckFieldNameList.NO_MORE_CHECK,true)
        };


        /// <summary>
        /// Eleven master fields: the doctoral list without py, pydm and pydw, with lwpy titled as a
        /// review date; the shared fields carry the same flags.
        /// </summary>
        DataField[] fieldList_Master = new DataField[] {
            new DataField("xh","学号",true,true,true,true,CheckFunctionList.NO_EMPTY_7_10,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("zzxm","作者姓名",false,true,false,true,CheckFunctionList.NO_EMPTY,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("lwtm","论文题目",false,true,false,true,CheckFunctionList.NO_EMPTY,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("xkdm","学科代码",false,false,true,true,CheckFunctionList.NO_EMPTY_NUMBER,MoreCheckFieldNameList.XKDM,true),
            new DataField("zydm","专业代码",false,false,true,true,CheckFunctionList.NO_EMPTY_NUMBER,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("lwpy","评阅日期",false,true,true,true,CheckFunctionList.NO_EMPTY_8,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("lwlx","论文类型",false,true,true,true,CheckFunctionList.NO_EMPTY,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("psj1","评审结果等级",false,false,true,true,CheckFunctionList.NO_EMPTY_NUMBER,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("ppj2","匿名代码1",false,false,true,true,CheckFunctionList.NO_EMPTY_10,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("pyj3","匿名代码2",false,false,true,true,CheckFunctionList.NO_EMPTY_10,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("pyj4","评语",false,false,true,true,CheckFunctionList.NO_EMPTY,MoreCheckFieldNameList.NO_MORE_CHECK,true)
        };


        /// <summary>
        /// Eleven bachelor fields with upper-case names, several of which differ from the other
        /// lists, such as PYRQ for the review date and NMDMA and NMDMB for the two anonymous codes.
        /// processRow compares XH without regard to case, so it is still lower-cased.
        /// </summary>
        DataField[] fieldList_Bachelor = new DataField[] {
            new DataField("XH","学号",true,true,true,true,CheckFunctionList.NO_EMPTY_7_10,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("ZZXM","作者姓名",false,true,false,true,CheckFunctionList.NO_EMPTY,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("LWTM","论文题目",false,true,false,true,CheckFunctionList.NO_EMPTY,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("XKDM","学科代码",false,false,true,true,CheckFunctionList.NO_EMPTY_NUMBER,MoreCheckFieldNameList.XKDM,true),
            new DataField("ZYDM","专业代码",false,false,true,true,CheckFunctionList.NO_EMPTY_NUMBER,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("PYRQ","评阅日期",false,true,true,true,CheckFunctionList.NO_EMPTY_8,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("PYLW","论文类型",false,true,true,true,CheckFunctionList.NO_EMPTY,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("PYJG","评审结果等级",false,false,true,true,CheckFunctionList.NO_EMPTY_NUMBER,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("NMDMA","匿名代码1",false,false,true,true,CheckFunctionList.NO_EMPTY_10,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("NMDMB","匿名代码2",false,false,true,true,CheckFunctionList.NO_EMPTY_10,MoreCheckFieldNameList.NO_MORE_CHECK,true),
            new DataField("PYYJP","评语",false,false,true,true,CheckFunctionList.NO_EMPTY,MoreCheckFieldNameList.NO_MORE_CHECK,true)
        };

        #endregion
    }
}
