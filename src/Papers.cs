namespace datachk
{
    /// <summary>
    /// 论文类
    /// 在这个类里保存了两孔字段分别是数据库中的字段名和数据文件中的字段名
    /// </summary>
    /// 
    public partial class Papers
    {
        /// <summary>
        /// 保存数据库中的字段列表的字段
        /// </summary>
        private string mysqlFieldNames;

        /// <summary>
        /// 保存dbf中的字段列表的字段
        /// </summary>
        private string fieldNames;

        /// <summary>
        /// 保存dbf中的字段列表以及数据库中的字段列表的字段，
        /// 当类的onSetType方法被执行时类中的数据将会被相应的类别初始化
        /// </summary>
        private string[] fieldNameList;

        /// <summary>
        /// 以数据实例返回
        /// </summary>
        private datachk.common.DataField[] fieldList;

        /// <summary>
        /// 本类所对应的数据库表名
        /// </summary>
        private string mysqlTableName;
        /// <summary>
        /// 一个存关键字段的的索引值的数组
        /// </summary>
        private int[] displayFieldIndex;

        /// <summary>
        /// 存放本类所对应的数据类型
        /// </summary>
        private int nowType;

        /// <summary>
        /// 里面的字段都将在提示属性的时候被显示
        /// </summary>
        private string[] displayFieldNameList;

        /// <summary>
        /// 创建本对象所需要的论文类别
        /// 这个类别将会有如下三个主要值：
        /// 1. 对应数据库的表名
        /// 2. 数据库中的字段列表
        /// 3. dbf文件中的字段列表
        /// 在下面三种数据类型中，1、2 的值都是固定不变的
        /// 1： “ci_Dbpapers”　　　　　　"A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q"
        /// 2： "ci_Masterpapers"        "A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P"
        /// 3:  "ci_Bachelorpapers"      ""
        /// </summary>
        /// <param name="paperTypeIndex">论文类别，1-博士论文，2-硕士论文，3-学士论文</param>
        public Papers(int paperTypeIndex)
        {
            // nowType must be set before onPaperTypeSelect, which switches on it. Values other
            // than 1 to 3 leave every list null.
            nowType = paperTypeIndex;
            this.onPaperTypeSelect();
        }
    }
}
