using System;

namespace datachk
{
    /// <summary>
    /// 和下面函数的几个note_name重名但实现的方法不同，这是以属性的方式直接访问的
    /// 这个prop不要屏蔽掉
    /// </summary> 
    public partial class Papers
    {
        /// <summary>
        /// 这部分的信息在本类被实例化的时候被onPaperTypeSelect函数初始化
        /// </summary>

        /// <summary>
        /// 对应数据库中的保存该论文信息的表名
        /// </summary>
        public string MysqlTableName
        {
            get {
                return mysqlTableName;
            }
        }

        /// <summary>
        /// 数据库中的字段列表
        /// </summary>
        public string MysqlFieldNames
        {
            get {
                return mysqlFieldNames;
            }
        }

        /// <summary>
        /// DBF文件中的字段列表
        /// </summary>
        public string FieldNames
        {
            get {
                return fieldNames;
            }
        }

        /// <summary>
        /// DBF和数据库中的字段列表
        /// </summary>
        public string[] FieldNameList
        {
            get
            {
                return fieldNameList;
            }
        }

        /// <summary>
        /// DBF和数据库中的同等数量的字段
        /// 只是这些字段是本例的数据结构
        /// </summary>
        /// <returns>数据接结构之数组</returns>
        public datachk.common.DataField[] FieldList
        {
            get
            {
                return fieldList;
            }
        }

        public string[] displayFieldName
        {
            set
            {
                displayFieldNameList = value;
                // The indices are rebuilt every time the names are assigned, so they always follow
                // the current name list.
                displayFieldIndex=new int[displayFieldNameList.Length];
                for (int i=0;i<displayFieldNameList.Length;i++)
                { 
                    displayFieldIndex[i] =this.DbfFieldIndexOf(displayFieldNameList[i]);
                }
            }
            get
            {
                return displayFieldNameList;
            }
        }
        

        /// <summary>
        /// mysqlTableName字段的设置
        /// 数据库表名的修改
        /// </summary>
        private void mysqlTableNameChangedExcute(System.Action changehandle)
        {
        }
        /// <summary>
        /// fieldNames 字段的修改改变
        /// 数据库文件的字段列表的字段特殊处理标记
        /// </summary>
        private void FieldNamesChangedExcute(System.Action changehandle)
        {
        }

        /// <summary>
        /// 返回字段列表所对应的字段的位置
        /// </summary>
        /// <param name="fieldName">列表中的字段，右侧调用本方法者必须为 xxPaper.FieldNameList 的特定值 </param>
        /// <returns></returns>
        public int DbfFieldIndexOf(string fieldName)
        {
            // The match is exact and case-sensitive. A name that is not found gives -1.
            for (int i = 0; i < fieldNameList.Length; i++)
            {
                if (fieldNameList[i] == fieldName)
                    return i;
            }
            return -1;
        }
    }
}
