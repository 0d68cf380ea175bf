/*
 * Called from the Papers constructor, onPaperTypeSelect picks the setup for type code 1, 2 or 3
 * and fills in the MySQL table name and column list used for upload. The column list is a
 * comma-separated string that getInsertCommand splits, so its order is the binding order.
 */
using datachk.common;

namespace datachk
{
    public partial class Papers
    {
        /// <summary>
        /// 这个函数是本类的入口，对于每一种论文字段将被用来初始化本类
        /// </summary>
        private void onPaperTypeSelect()
        {
            switch (nowType)
            {
                case 1:
                    //博士论文
                    this.doCase_Doctoral();
                    break;

                case 2:
                    //硕士论文
                    this.doCase_Master();
                    break;

                case 3:
                    //学士论文
                    this.doCase_Bachelor();
                    break;

                // Any other code leaves every setting null.
                default:
                    break;
            }
        }

        /// <summary>
        /// 如果当前论文类别为1话，那么后续动作：
        /// 1。对应数据库的表名　　　　= "ci_Dbpapers"
        /// 2。数据库中的字段列表　　　= "A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q"
        /// 3。dbffile中关键的字段     = "学校代码", "学号", "作者姓名", "论文题目"
        /// 
        /// </summary>
        private void doCase_Doctoral()
        {
            mysqlTableName = "ci_Dbpapers";
            // Seventeen MySQL columns with company_code first; the master list below is the same
            // without dsyj.
            mysqlFieldNames = "company_code,xh,zzxm,lwtm,pydm,lwlx,lwpy,lwdw,zymc,xkdm,dhrq,lwdwyj,deptyj,bzyj,yjwyj,fhyj,dsyj";
            this.mysqlTableNameChangedExcute(doCase_Doctoral);
        }

        /// <summary>
        /// 如果当前论文类别为2话，那么后续动作：
        /// 1。对应数据库的表名　　　　= "ci_Masterpapers"
        /// 2。数据库中的字段列表　　　= "A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P"
        /// 3。dbffile中关键的字段     = "学校代码", "学号", "作者姓名", "论文题目"
        /// 
        /// </summary>
        private void doCase_Master()
        {
            mysqlTableName = "ci_Masterpapers";
            mysqlFieldNames = "company_code,xh,zzxm,lwtm,pydm,lwlx,lwpy,lwdw,zymc,xkdm,dhrq,lwdwyj,deptyj,bzyj,yjwyj,fhyj";
            this.mysqlTableNameChangedExcute(doCase_Master);
        }
        /// <summary>
        /// 如果当前论文类别为3话，那么后续动作：
        /// 没有学士表
        /// </summary>
        private void doCase_Bachelor()
        {
            // This type has no MySQL table, so both MySQL settings are empty; only the DBF field
            // list is set, with row_no first.
            mysqlFieldNames = "";
            mysqlTableName = "";
            fieldNames = "row_no,XH,ZZXM,LWTM,PYDM,LWLX,LWPY,LWDW,ZYMC,XKDM,DHRQ,LWDWYJ,DEPTYJ,BZYJ,YJWYJ,FHYJ";
            this.FieldNamesChangedExcute(doCase_Bachelor);
        }
    }
}
