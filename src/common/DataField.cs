/*
 * Describes one column of a paper record. It holds the column's DBF name and display title and
 * whether its value is trimmed and converted to half-width. It also says whether the column is
 * read-only in the edit panel, which base check and cross-field check apply, and whether base
 * checks run at all. The unique flag is read before the duplicate lookup. Instances are built in
 * the Papers field lists and read by MainForm during processing, checking and editing.
 */
using datachk.common;

namespace datachk.common
{
    public class DataField
    {
        private string        name;
        private string        title;
        /// <summary>
        /// Read by MainForm before its duplicate lookup in dbfTable.
        /// </summary>
        private bool          unique;
        private bool          autoTrim;
        private bool          autoConvertHalfAngle;
        private bool          readOnly;
        /// <summary>
        /// Chooses the branch taken in CheckField.baseCheck.
        /// </summary>
        private CheckFunctionList baseCheckFunctionName;
        /// <summary>
        /// Chooses the branch of the cross-field switch in checkData and countErrorNum.
        /// </summary>
        private MoreCheckFieldNameList  moreCheckFieldName;
        /// <summary>
        /// When false, MainForm never calls baseCheck for the field.
        /// </summary>
        private bool          needBaseCheck;

         /// <summary>
         /// Chains to the two-argument constructor, which sets needBaseCheck to false. This
         /// overload has no parameter to turn it on, so base checks stay off unless NeedBaseCheck
         /// is set later.
         /// </summary>
         public DataField(string name,string title,bool unique,bool autoTrim,bool autoConvertHalfAngle,bool readOnly
            ,CheckFunctionList baseCheckFunctionName,MoreCheckFieldNameList moreCheckFieldName ):this(name,title)
        {
            this.unique = unique;
            this.autoConvertHalfAngle = autoConvertHalfAngle;
            this.autoTrim = autoTrim;
            this.readOnly = readOnly;
            this.baseCheckFunctionName = baseCheckFunctionName;
            this.moreCheckFieldName = moreCheckFieldName;
        }
        /// <summary>
        /// Flags left unset keep their defaults: false for the booleans, and the first members
        /// NO_CHECK and NO_MORE_CHECK for the two enums.
        /// </summary>
        public DataField(string name,string title)
        {
            this.name = name;
            this.title = title;
            this.needBaseCheck = false;
        }

        /// <summary>
        /// 字段的生成函数
        /// </summary>
        /// <param name="name">字段的名称</param>
        /// <param name="title">字段的标题</param>
        /// <param name="unique">是否唯一</param>
        /// <param name="autoTrim">是否自动去掉字段值的开始与末尾的空格</param>
        /// <param name="autoConvertHalfAngle">是否自动将全角转化成半角(用于转换数字)</param>
        /// <param name="readOnly">只读/可读写</param>
        /// <param name="baseCheckFunctionName">基本自动矫正的名称</param>
        /// <param name="moreCheckFieldName">和其他字段对应矫正的名称</param>

        public DataField(
            string name,
            string title,
            bool unique,
            bool autoTrim,
            bool autoConvertHalfAngle,
            bool readOnly,
            CheckFunctionList baseCheckFunctionName,
            MoreCheckFieldNameList moreCheckFieldName,
            bool needBaseCheck
            )
        {
            // The only constructor that sets all nine values, and the one every entry in the
            // Papers field lists uses.
            this.name = name;
            this.title = title;
            this.unique = unique;
            this.autoConvertHalfAngle = autoConvertHalfAngle;
            this.autoTrim = autoTrim;
            this.readOnly = readOnly;
            this.baseCheckFunctionName = baseCheckFunctionName;
            this.moreCheckFieldName = moreCheckFieldName;
            this.needBaseCheck = needBaseCheck;
        }

        /// <summary>
        /// 字段名称
        /// </summary>
        public string Name
        {
            set
            {
                // Each setter passes its backing field by reference, along with the new value, to
                // ProcessObj.ChangePar instead of assigning it directly.
                ProcessObj.ChangePar<string>(ref name, value);
            }
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// 字段的可读名称
        /// </summary>
        public string Title
        {
            set
            {
                ProcessObj.ChangePar<string>(ref title,value);
            }
            get
            {
                return title;
            }
        }
        
        /// <summary>
        /// 是否自动去掉字段值的开始与末尾的空格
        /// </summary>
        public bool AutoTrim
        {
            set
            {
                ProcessObj.ChangePar<bool>(ref autoTrim, value);
            }
            get
            {
                return autoTrim;
            }
        }

        /// <summary>
        /// 是否自动将全角转化成半角(用于转换数字 
        /// </summary>
        public bool AutoConvertHalfAngle
        {
            set
            {
                ProcessObj.ChangePar<bool>(ref autoConvertHalfAngle, value);
            }
            get
            {
                return autoConvertHalfAngle;
            }
        }
        
        /// <summary>
        /// 只读/可读写
        /// </summary>
        public bool ReadOnly
        {
            set
            {
                ProcessObj.ChangePar<bool>(ref readOnly, value);
            }
            get
            {
                return readOnly;
            }
        }
        /// <summary>
        /// 是否唯一
        /// </summary>
        public bool Unique
        {
            set
            {
                ProcessObj.ChangePar<bool>(ref unique, value);
            }
            get
            {
                return unique;
            }
        }

        /// <summary>
        /// 是否需要基本检查
        /// </summary>
        public bool NeedBaseCheck
        {
            set
            {
                ProcessObj.ChangePar<bool>(ref needBaseCheck, value);
            }
            get
            {
                return needBaseCheck;
            }
        }
        /// <summary>
        /// 基本自动矫正的名称
        /// </summary>
        public CheckFunctionList BaseCheckFunctionName
        {
            set
            {
                ProcessObj.ChangePar<CheckFunctionList>(ref baseCheckFunctionName, value);
            }
            get
            {
                return baseCheckFunctionName;
            }
        }
        /// <summary>
        /// 和其他字段对应矫正的名称
        /// </summary>
        public MoreCheckFieldNameList MoreCheckFieldName
        {
            set
            {
                ProcessObj.ChangePar<MoreCheckFieldNameList>(ref moreCheckFieldName, value);
            }
            get
            {
                return moreCheckFieldName;
            }
        }
    }
}
