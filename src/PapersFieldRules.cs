/*
 * Builds the column-rule table for one of three thesis levels, which a data checker reads column
 * by column, along with the input column names and the MySQL table and column list that checked
 * rows map to. The constructor picks a branch by paper type code and allocates the parallel
 * FieldList and FieldNameList arrays. It fills them slot by slot, appending each name to
 * FieldNames, then drops the trailing comma. Set-typed fields point at allowed-value arrays,
 * either this instance's SexList, CharList and YesOrNoList or static code lists in common. The
 * string indexer scans FieldNameList and returns the DataField at the matching position, so an
 * instance must be built with a valid type before any lookup.
 */
using System;

namespace datachk {
    /// <summary>
    /// Column-rule table for one thesis level, filled in by the constructor. The instance exposes
    /// FieldList (per-field rules), FieldNameList (input column names in the same order),
    /// FieldNames (those names joined by commas), displayFieldName, MysqlFieldNames and
    /// MysqlTableName. Index i in FieldList and FieldNameList always describes the same column, so
    /// the two arrays must be changed together.
    /// </summary>
    class Papers {
        /// <summary>
        /// Doctoral code 1, the first case label of the constructor's switch. Because these codes
        /// are const, callers compile the value into their own code, so changing it means
        /// rebuilding every caller as well.
        /// </summary>
        public const int PaperTypeCodeB=1;   // 试卷类型编码 - 优秀博士论文
        /// <summary>
        /// Master's code 2 selects the second branch, which fills 50 fields and maps them to
        /// master_paper.
        /// </summary>
        public const int PaperTypeCodeS=2;   // 试卷类型编码 - 优秀硕士论文
        /// <summary>
        /// Bachelor's code 3 selects the third branch. It is the only branch whose input names are
        /// mixed-case, such as Xkdm and Xh.
        /// </summary>
        public const int PaperTypeCodeX=3;   // 试卷类型编码 - 优秀学士论文
        /// <summary>
        /// Display name for code 1. Nothing in this class maps a code to its name, so callers pair
        /// the code and name constants themselves.
        /// </summary>
        public const string PaperTypeNameB="优秀博士论文";   // 试卷类型名称 优秀博士论文
        /// <summary>
        /// Display name for code 2, paired by callers with PaperTypeCodeS.
        /// </summary>
        public const string PaperTypeNameS="优秀硕士论文";   // 试卷类型名称 优秀硕士论文
        /// <summary>
        /// Display name for code 3, paired by callers with PaperTypeCodeX.
        /// </summary>
        public const string PaperTypeNameX="优秀学士论文";   // 试卷类型名称 优秀学士论文
        /// <summary>
        /// Same prefixes as FileNameHeadB/S/X, in order doctoral, master's, bachelor's. An index
        /// into this array equals the paper type code minus one.
        /// </summary>
        public static string[] FileNameList = {"YBPS", "YSPS", "YXPS"};
        /// <summary>
        /// Same text as FileNameList[0], but the const and the array entry are separate literals.
        /// Editing one leaves the other unchanged, so both must be edited together.
        /// </summary>
        public const string FileNameHeadB="YBPS";   // 文件名前缀 优秀博士论文
        /// <summary>
        /// Same text as FileNameList[1]. Keep the two in step when either changes.
        /// </summary>
        public const string FileNameHeadS="YSPS";   // 文件名前缀 优秀硕士论文
        /// <summary>
        /// Same text as FileNameList[2]. Keep the two in step when either changes.
        /// </summary>
        public const string FileNameHeadX="YXPS";   // 文件名前缀 优秀学士论文
        /// <summary>
        /// Folder name constant. This class never builds a path from it, so any path logic lives
        /// with its callers.
        /// </summary>
        public const string PDFDirectoryName="pdf"; // 文件夹名称
        /// <summary>
        /// Folder name constant for the doc files. It is not used inside this class.
        /// </summary>
        public const string DOCDirectoryName="doc"; // 文件夹名称
	    /// <summary>
	    /// Array size for the doctoral branch. That branch fills indexes 0..62, so this must stay
	    /// 63. If it is smaller, the constructor throws IndexOutOfRangeException. If it is larger,
	    /// the trailing slots stay null.
	    /// </summary>
	    public const int  FieldCountB=63; // 论文字段总列数
	    /// <summary>
	    /// Array size for the master's branch, which fills indexes 0..49.
	    /// </summary>
	    public const int  FieldCountS=50; // 论文字段总列数
	    /// <summary>
	    /// Array size for the bachelor's branch, which fills indexes 0..19.
	    /// </summary>
	    public const int  FieldCountX=20; // 论文字段总列数
	    /// <summary>
	    /// Each Papers instance creates its own DataField objects, so changing a rule on one
	    /// instance does not touch another. The Sets arrays inside those objects are references,
	    /// though, and may be shared with other fields or other instances.
	    /// </summary>
	    public common.DataField[] FieldList;  // 数据字段数组
	    /// <summary>
	    /// Holds, at index i, the name of the field in FieldList[i]. The indexer searches this
	    /// array and returns FieldList at the matching position, so a name stored here without its
	    /// DataField would return null.
	    /// </summary>
	    public string[] FieldNameList; // 字段名称数组(英文-基本字段)
	    /// <summary>
	    /// Allowed values for DataFieldType_Set fields, shared by reference among the fields that
	    /// use it. Mutating this array changes the rule for every one of them.
	    /// </summary>
	    public string[] SexList={"男","女"}; // 性别数组
	    /// <summary>
	    /// Both cases of each letter are listed, so the set check accepts lower-case input without
	    /// normalising case first.
	    /// </summary>
	    public string[] CharList={"A","a","B","b","C","c"}; // A、B、C 三种状态
	    /// <summary>
	    /// Allowed values for the yes/no fields, SFYS in the doctoral branch and Zszy in the
	    /// bachelor's branch. Like SexList, this is an instance array shared by reference among the
	    /// fields that use it.
	    /// </summary>
	    public string[] YesOrNoList={"是","否"}; // "是"、"否"
        /// <summary>
        /// FieldNames always includes ROW_NO, so it has one more name than MysqlFieldNames in every
        /// branch: 63 against 62 for doctoral, 50 against 49 for master's and 20 against 19 for
        /// bachelor's.
        /// </summary>
        public string FieldNames;           // 字段名称列表(英文-基本字段)
        /// <summary>
        /// Three names taken from this instance's FieldNameList: indexes 0, 1 and 5 in the doctoral
        /// and master's branches, and 10, 11 and 13 in the bachelor's branch. Left null when the
        /// type code is not recognised.
        /// </summary>
        public string[] displayFieldName;
        /// <summary>
        /// Builds the rules for one thesis level: 1 for doctoral, 2 for master's, 3 for bachelor's.
        /// Any other value leaves FieldList null. In that case FieldNameList, FieldNames,
        /// MysqlFieldNames and MysqlTableName are also null, and the indexer throws
        /// NullReferenceException.
        /// </summary>
        public Papers(int nowPaperType) {
 		    // Each case label is one of the PaperTypeCode constants. Each valid branch assigns
 		    // every public instance field except the value lists, which already have initialisers,
 		    // and ends with break. The default branch assigns FieldList only.
 		    switch(nowPaperType) {
                case PaperTypeCodeB://-------------------------------- case 1
                    // Sized by FieldCountB, and the branch writes up to index 62 with no bounds
                    // check of its own. FieldCountB must therefore stay at least 63, or the later
                    // assignments throw IndexOutOfRangeException.
                    FieldList=new common.DataField[FieldCountB];
                    // Same length as FieldList so that every index has both a name and a rule. The
                    // indexer walks this array's length and reads FieldList at the same position.
                    FieldNameList=new string[FieldCountB];
                    // FieldNames starts empty so that the first append gives "XH," with no leading
                    // separator.
                    FieldNames="";
                    // XH, ZZXM and LWTM are the names at FieldNameList indexes 0, 1 and 5 in this
                    // branch. Renaming any of those fields means updating this array as well.
                    displayFieldName = new string[] { "XH", "ZZXM", "LWTM" };
                    // Positional column list for doctor_paper with 62 names. It pairs by position
                    // with FieldList indexes 0..61, and ROW_NO at index 62 has no column.
                    // Reordering either list misaligns the import.
                    MysqlFieldNames = "auth_no,auth_realname,auth_sex,birthday,nationality,paper_cn_title,paper_en_title,cn_keywords,en_keywords,total_pages,doc_file_path,pdf_file_path,rank_score,entry_date,oral_date,acquire_degree_date,discipline_code_1,discipline_name_1,discipline_code_2,discipline_name_2,research_fields,lead_auth,other_auth,sci_nums,ei_nums,ssci_nums,istp_nums,patent_nums,study_means,undergraduate_school,master_school,auth_company,auth_address,auth_postcode,auth_mobphone,auth_qualification,auth_position,tutor,tutor_birthday,tutor_sex,tutor_final_qualification,tutor_highest_degree,is_academician,doctoral_tutor_date,tutor_mobphone,parttime_company,tutor_research_fields,helpers,in_master_helpers,in_doctor_helpers,master_helpers,doctor_helpers,company_name,company_code,company_address,company_postcode,company_linker,company_telphone,company_fax,company_mobphone,company_email,note";
                    // Set together with MysqlFieldNames. Only the three valid branches assign
                    // either value.
                    MysqlTableName = "doctor_paper";
                    //--------- 字段信息 --------------------------------------------------
                    //-------- 1 -----
                    FieldNameList[0]="XH";
                    // Each field appends its name plus a comma. The trailing comma is removed
                    // after the last field, so field order here is the order of the FieldNames
                    // string.
                    FieldNames=FieldNames+FieldNameList[0]+',';
                    // XH pairs with auth_no, the first doctor_paper column. It is one of only
                    // three doctoral fields with Unique false, along with DOC_FILE and PDF_FILE.
                    // It also allows no spaces and caps the student number at 20 characters, with
                    // trimming and half-angle conversion both on.
                    FieldList[0]=new common.DataField();
                    FieldList[0].Name=FieldNameList[0];
                    FieldList[0].Title="学号";
                    FieldList[0].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[0].Unique=false;
                    FieldList[0].Nullable=false;
                    FieldList[0].ReadOnly=false;
                    FieldList[0].HaveSpace=false;
                    FieldList[0].Length=20;
                    FieldList[0].MinLength=0;
                    FieldList[0].MinValue=0;
                    FieldList[0].MaxValue=int.MaxValue;
                    FieldList[0].Sets=null;
                    FieldList[0].AutoTrim=true;
                    FieldList[0].AutoConvertHalfAngle=true;
                    FieldList[0].NeedBaseCheck=true;
                    FieldList[0].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 8 -----
                    FieldNameList[1]="ZZXM";
                    // ZZXM, the author name, pairs with auth_realname. It is capped at 10
                    // characters, allows no spaces and leaves half-angle conversion off, as the
                    // other Chinese-text fields here do. The name also appears in
                    // displayFieldName.
                    FieldNames=FieldNames+FieldNameList[1]+',';
                    FieldList[1]=new common.DataField();
                    FieldList[1].Name=FieldNameList[1];
                    FieldList[1].Title="作者姓名";
                    FieldList[1].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[1].Unique=true;
                    FieldList[1].Nullable=false;
                    FieldList[1].ReadOnly=false;
                    FieldList[1].HaveSpace=false;
                    FieldList[1].Length=10;
                    FieldList[1].MinLength=0;
                    FieldList[1].MinValue=0;
                    FieldList[1].MaxValue=int.MaxValue;
                    FieldList[1].Sets=null;
                    FieldList[1].AutoTrim=true;
                    FieldList[1].AutoConvertHalfAngle=false;
                    FieldList[1].NeedBaseCheck=true;
                    FieldList[1].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 6 -----
                    FieldNameList[2]="XB";
                    // XB pairs with auth_sex. The value must be one of the two SexList entries,
                    // and Length 2 and HaveSpace false leave no room for padding inside the value.
                    // DSXB at index 39 shares the same SexList array.
                    FieldNames=FieldNames+FieldNameList[2]+',';
                    FieldList[2]=new common.DataField();
                    FieldList[2].Name=FieldNameList[2];
                    FieldList[2].Title="作者性别";
                    FieldList[2].DataType=common.DataFieldType.DataFieldType_Set;
                    FieldList[2].Unique=true;
                    FieldList[2].Nullable=false;
                    FieldList[2].ReadOnly=false;
                    FieldList[2].HaveSpace=false;
                    FieldList[2].Length=2;
                    FieldList[2].MinLength=0;
                    FieldList[2].MinValue=0;
                    FieldList[2].MaxValue=int.MaxValue;
                    // Assigns the array reference rather than a copy, so FieldList[2].Sets and
                    // FieldList[39].Sets are the same object as this.SexList.
                    FieldList[2].Sets=SexList;
                    FieldList[2].AutoTrim=true;
                    FieldList[2].AutoConvertHalfAngle=false;
                    FieldList[2].NeedBaseCheck=true;
                    FieldList[2].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 9 -----
                    FieldNameList[3]="CSNY";
                    // CSNY pairs with the birthday column of doctor_paper. Length 6 and MinLength
                    // 6 together demand exactly six characters in YYYYMM form, and HaveSpace is
                    // false here, unlike the other date fields in this branch.
                    FieldNames=FieldNames+FieldNameList[3]+',';
                    FieldList[3]=new common.DataField();
                    FieldList[3].Name=FieldNameList[3];
                    FieldList[3].Title="作者出生年月(如：196203)";
                    FieldList[3].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[3].Unique=true;
                    FieldList[3].Nullable=false;
                    FieldList[3].ReadOnly=false;
                    FieldList[3].HaveSpace=false;
                    FieldList[3].Length=6;
                    FieldList[3].MinLength=6;
                    // Bounds are computed from the clock when the object is built, not when each
                    // row is checked. Example for 2024: MinValue = 1924*100 = 192400 and MaxValue
                    // = 2018*100 = 201800. So a birth month of 201801 or later is rejected, as is
                    // anything before January 1924.
                    FieldList[3].MinValue=(DateTime.Now.Year-100)*100;
                    FieldList[3].MaxValue=(DateTime.Now.Year-6)*100;
                    FieldList[3].Sets=null;
                    FieldList[3].AutoTrim=true;
                    FieldList[3].AutoConvertHalfAngle=true;
                    FieldList[3].NeedBaseCheck=true;
                    FieldList[3].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 7 -----
                    FieldNameList[4]="MZ";
                    // MZ, the nationality, pairs with the nationality column. It allows up to 14
                    // characters and permits spaces, unlike the name and sex fields before it.
                    FieldNames=FieldNames+FieldNameList[4]+',';
                    FieldList[4]=new common.DataField();
                    FieldList[4].Name=FieldNameList[4];
                    FieldList[4].Title="作者民族";
                    FieldList[4].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[4].Unique=true;
                    FieldList[4].Nullable=false;
                    FieldList[4].ReadOnly=false;
                    FieldList[4].HaveSpace=true;
                    FieldList[4].Length=14;
                    FieldList[4].MinLength=0;
                    FieldList[4].MinValue=0;
                    FieldList[4].MaxValue=int.MaxValue;
                    FieldList[4].Sets=null;
                    FieldList[4].AutoTrim=true;
                    FieldList[4].AutoConvertHalfAngle=false;
                    FieldList[4].NeedBaseCheck=true;
                    FieldList[4].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 12 -----
                    FieldNameList[5]="LWTM";
                    // LWTM, the Chinese title, pairs with paper_cn_title and allows up to 100
                    // characters. It is the third displayFieldName entry, so renaming it affects
                    // that array too.
                    FieldNames=FieldNames+FieldNameList[5]+',';
                    FieldList[5]=new common.DataField();
                    FieldList[5].Name=FieldNameList[5];
                    FieldList[5].Title="论文题目";
                    FieldList[5].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[5].Unique=true;
                    FieldList[5].Nullable=false;
                    FieldList[5].ReadOnly=false;
                    FieldList[5].HaveSpace=true;
                    FieldList[5].Length=100;
                    FieldList[5].MinLength=0;
                    FieldList[5].MinValue=0;
                    FieldList[5].MaxValue=int.MaxValue;
                    FieldList[5].Sets=null;
                    FieldList[5].AutoTrim=true;
                    FieldList[5].AutoConvertHalfAngle=false;
                    FieldList[5].NeedBaseCheck=true;
                    FieldList[5].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 13 -----
                    FieldNameList[6]="LWYWTM";
                    // LWYWTM, the English title, pairs with paper_en_title. At 200 characters it
                    // allows twice the length of the Chinese title, and spaces are allowed, as
                    // English titles need.
                    FieldNames=FieldNames+FieldNameList[6]+',';
                    FieldList[6]=new common.DataField();
                    FieldList[6].Name=FieldNameList[6];
                    FieldList[6].Title="论文英文题目";
                    FieldList[6].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[6].Unique=true;
                    FieldList[6].Nullable=false;
                    FieldList[6].ReadOnly=false;
                    FieldList[6].HaveSpace=true;
                    FieldList[6].Length=200;
                    FieldList[6].MinLength=0;
                    FieldList[6].MinValue=0;
                    FieldList[6].MaxValue=int.MaxValue;
                    FieldList[6].Sets=null;
                    FieldList[6].AutoTrim=true;
                    FieldList[6].AutoConvertHalfAngle=false;
                    FieldList[6].NeedBaseCheck=true;
                    FieldList[6].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 17 -----
                    FieldNameList[7]="KEY_CN";
                    // KEY_CN pairs with cn_keywords. It is Nullable in this branch but required in
                    // the master's and bachelor's branches. The 254-character cap matches the
                    // longest string limit used anywhere in this class.
                    FieldNames=FieldNames+FieldNameList[7]+',';
                    FieldList[7]=new common.DataField();
                    FieldList[7].Name=FieldNameList[7];
                    FieldList[7].Title="中文关键字";
                    FieldList[7].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[7].Unique=true;
                    FieldList[7].Nullable=true;
                    FieldList[7].ReadOnly=false;
                    FieldList[7].HaveSpace=true;
                    FieldList[7].Length=254;
                    FieldList[7].MinLength=0;
                    FieldList[7].MinValue=0;
                    FieldList[7].MaxValue=int.MaxValue;
                    FieldList[7].Sets=null;
                    FieldList[7].AutoTrim=true;
                    FieldList[7].AutoConvertHalfAngle=false;
                    FieldList[7].NeedBaseCheck=true;
                    FieldList[7].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 18 -----
                    FieldNameList[8]="KEY_EN";
                    // KEY_EN pairs with en_keywords and mirrors KEY_CN: nullable here, 254
                    // characters, spaces allowed.
                    FieldNames=FieldNames+FieldNameList[8]+',';
                    FieldList[8]=new common.DataField();
                    FieldList[8].Name=FieldNameList[8];
                    FieldList[8].Title="英文关键字";
                    FieldList[8].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[8].Unique=true;
                    FieldList[8].Nullable=true;
                    FieldList[8].ReadOnly=false;
                    FieldList[8].HaveSpace=true;
                    FieldList[8].Length=254;
                    FieldList[8].MinLength=0;
                    FieldList[8].MinValue=0;
                    FieldList[8].MaxValue=int.MaxValue;
                    FieldList[8].Sets=null;
                    FieldList[8].AutoTrim=true;
                    FieldList[8].AutoConvertHalfAngle=false;
                    FieldList[8].NeedBaseCheck=true;
                    FieldList[8].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 16 -----
                    FieldNameList[9]="PAGES";
                    // PAGES pairs with total_pages. Although MaxValue is int.MaxValue, Length 6
                    // caps it at six characters, so 999999 is the largest page count that fits the
                    // length. A seven-character value such as 1234567 exceeds Length.
                    FieldNames=FieldNames+FieldNameList[9]+',';
                    FieldList[9]=new common.DataField();
                    FieldList[9].Name=FieldNameList[9];
                    FieldList[9].Title="论文页数(填纯数字)";
                    FieldList[9].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[9].Unique=true;
                    FieldList[9].Nullable=true;
                    FieldList[9].ReadOnly=false;
                    FieldList[9].HaveSpace=true;
                    FieldList[9].Length=6;
                    FieldList[9].MinLength=0;
                    FieldList[9].MinValue=0;
                    FieldList[9].MaxValue=int.MaxValue;
                    FieldList[9].Sets=null;
                    // Trimming is off for the page count, unlike most numeric fields, and spaces
                    // are allowed. A padded value reaches the integer check as typed.
                    FieldList[9].AutoTrim=false;
                    FieldList[9].AutoConvertHalfAngle=true;
                    FieldList[9].NeedBaseCheck=true;
                    FieldList[9].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 19 -----
                    FieldNameList[10]="DOC_FILE";
                    // DOC_FILE pairs with doc_file_path. Unique is false here, while the master's
                    // DOC_FILE sets it true. The extra DOC_FILE check is selected further down in
                    // this block.
                    FieldNames=FieldNames+FieldNameList[10]+',';
                    FieldList[10]=new common.DataField();
                    FieldList[10].Name=FieldNameList[10];
                    FieldList[10].Title="论文推荐表文件名";
                    FieldList[10].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[10].Unique=false;
                    FieldList[10].Nullable=false;
                    FieldList[10].ReadOnly=false;
                    FieldList[10].HaveSpace=true;
                    FieldList[10].Length=254;
                    FieldList[10].MinLength=0;
                    FieldList[10].MinValue=0;
                    FieldList[10].MaxValue=int.MaxValue;
                    FieldList[10].Sets=null;
                    FieldList[10].AutoTrim=true;
                    FieldList[10].AutoConvertHalfAngle=false;
                    FieldList[10].NeedBaseCheck=true;
                    // DOC_FILE selects an extra check beyond the base rules, handled by whatever
                    // consumes MoreCheckFieldName.
                    FieldList[10].MoreCheckFieldName = common.MoreCheckFieldNameList.DOC_FILE;
                    //-------- 29 -----
                    FieldNameList[11]="PDF_FILE";
                    // PDF_FILE pairs with pdf_file_path. Its settings match DOC_FILE except that
                    // it selects the PDF_FILE extra check, and all three branches define it the
                    // same way.
                    FieldNames=FieldNames+FieldNameList[11]+',';
                    FieldList[11]=new common.DataField();
                    FieldList[11].Name=FieldNameList[11];
                    FieldList[11].Title="论文pdf文件名";
                    FieldList[11].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[11].Unique=false;
                    FieldList[11].Nullable=false;
                    FieldList[11].ReadOnly=false;
                    FieldList[11].HaveSpace=true;
                    FieldList[11].Length=254;
                    FieldList[11].MinLength=0;
                    FieldList[11].MinValue=0;
                    FieldList[11].MaxValue=int.MaxValue;
                    FieldList[11].Sets=null;
                    FieldList[11].AutoTrim=true;
                    FieldList[11].AutoConvertHalfAngle=false;
                    FieldList[11].NeedBaseCheck=true;
                    FieldList[11].MoreCheckFieldName = common.MoreCheckFieldNameList.PDF_FILE;

                    //-------- 30 -----
                    FieldNameList[12]="SCORE";
                    // SCORE also has AutoTrim off, with Length 5 and no upper bound other than
                    // int.MaxValue.
                    FieldNames=FieldNames+FieldNameList[12]+',';
                    // SCORE pairs with rank_score and is Nullable. The same definition is repeated
                    // in the master's branch at index 12.
                    FieldList[12]=new common.DataField();
                    FieldList[12].Name=FieldNameList[12];
                    FieldList[12].Title="优秀程度排序(填纯数字序号)";
                    FieldList[12].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[12].Unique=true;
                    FieldList[12].Nullable=true;
                    FieldList[12].ReadOnly=false;
                    FieldList[12].HaveSpace=true;
                    FieldList[12].Length=5;
                    FieldList[12].MinLength=0;
                    FieldList[12].MinValue=0;
                    FieldList[12].MaxValue=int.MaxValue;
                    FieldList[12].Sets=null;
                    FieldList[12].AutoTrim=false;
                    FieldList[12].AutoConvertHalfAngle=true;
                    FieldList[12].NeedBaseCheck=true;
                    FieldList[12].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;

                    //-------- 21 -----
                    FieldNameList[13]="RXNY";
                    // RXNY pairs with entry_date and needs exactly six characters in YYYYMM form,
                    // because Length and MinLength are both 6.
                    FieldNames=FieldNames+FieldNameList[13]+',';
                    FieldList[13]=new common.DataField();
                    FieldList[13].Name=FieldNameList[13];
                    FieldList[13].Title="入学年月(如：199702)";
                    FieldList[13].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[13].Unique=true;
                    FieldList[13].Nullable=false;
                    FieldList[13].ReadOnly=false;
                    FieldList[13].HaveSpace=true;
                    FieldList[13].Length=6;
                    FieldList[13].MinLength=6;
                    // From January twenty years back up to the current month. Example for
                    // March 2024: MinValue = 2004*100 = 200400 and MaxValue = 2024*100+3 = 202403.
                    FieldList[13].MinValue=(DateTime.Now.Year-20)*100;
                    FieldList[13].MaxValue=DateTime.Now.Year*100+DateTime.Now.Month;
                    FieldList[13].Sets=null;
                    FieldList[13].AutoTrim=true;
                    FieldList[13].AutoConvertHalfAngle=true;
                    FieldList[13].NeedBaseCheck=true;
                    FieldList[13].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 24 -----
                    FieldNameList[14]="LWDBRQ";
                    // LWDBRQ pairs with oral_date and needs exactly eight characters in YYYYMMDD
                    // form, because Length and MinLength are both 8.
                    FieldNames=FieldNames+FieldNameList[14]+',';
                    FieldList[14]=new common.DataField();
                    FieldList[14].Name=FieldNameList[14];
                    FieldList[14].Title="论文答辩日期(如：20020801)";
                    FieldList[14].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[14].Unique=true;
                    FieldList[14].Nullable=false;
                    FieldList[14].ReadOnly=false;
                    FieldList[14].HaveSpace=true;
                    FieldList[14].Length=8;
                    FieldList[14].MinLength=8;
                    // YYYYMMDD range. Example for 15 March 2024: MinValue = 2014*10000 = 20140000
                    // and MaxValue = (202403)*100+15 = 20240315. A date after today is rejected.
                    FieldList[14].MinValue=(DateTime.Now.Year-10)*10000;
                    FieldList[14].MaxValue=(DateTime.Now.Year*100+DateTime.Now.Month)*100+DateTime.Now.Day;
                    FieldList[14].Sets=null;
                    FieldList[14].AutoTrim=true;
                    FieldList[14].AutoConvertHalfAngle=true;
                    FieldList[14].NeedBaseCheck=true;
                    FieldList[14].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 25 -----
                    FieldNameList[15]="HXWRQ";
                    // HXWRQ pairs with acquire_degree_date and uses the same bounds as LWDBRQ. If
                    // built in 2024, MinValue is 2014*10000 = 20140000, so 20131231 falls below it
                    // and 20140101 falls inside.
                    FieldNames=FieldNames+FieldNameList[15]+',';
                    FieldList[15]=new common.DataField();
                    FieldList[15].Name=FieldNameList[15];
                    FieldList[15].Title="获博士学位日期(如：20020801)";
                    FieldList[15].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[15].Unique=true;
                    FieldList[15].Nullable=false;
                    FieldList[15].ReadOnly=false;
                    FieldList[15].HaveSpace=true;
                    FieldList[15].Length=8;
                    FieldList[15].MinLength=8;
                    FieldList[15].MinValue=(DateTime.Now.Year-10)*10000;
                    FieldList[15].MaxValue=(DateTime.Now.Year*100+DateTime.Now.Month)*100+DateTime.Now.Day;
                    FieldList[15].Sets=null;
                    FieldList[15].AutoTrim=true;
                    FieldList[15].AutoConvertHalfAngle=true;
                    FieldList[15].NeedBaseCheck=true;
                    FieldList[15].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 37 -----
                    FieldNameList[16]="YJXKM";
                    // YJXKM pairs with discipline_code_1. MaxValue 9999 matches the largest
                    // four-digit number, so the value bounds and the length rule describe the same
                    // range.
                    FieldNames=FieldNames+FieldNameList[16]+',';
                    FieldList[16]=new common.DataField();
                    FieldList[16].Name=FieldNameList[16];
                    FieldList[16].Title="一级学科代码";
                    FieldList[16].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[16].Unique=true;
                    FieldList[16].Nullable=false;
                    FieldList[16].ReadOnly=false;
                    FieldList[16].HaveSpace=true;
                    // Length and MinLength are both 4, so exactly four digits are required.
                    // Leading zeros count toward the length, while MinValue 0 places no numeric
                    // floor.
                    FieldList[16].Length=4;
                    FieldList[16].MinLength=4;
                    FieldList[16].MinValue=0;
                    FieldList[16].MaxValue=9999;
                    FieldList[16].Sets=null;
                    FieldList[16].AutoTrim=true;
                    FieldList[16].AutoConvertHalfAngle=true;
                    FieldList[16].NeedBaseCheck=true;
                    FieldList[16].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 38 -----
                    FieldNameList[17]="YJXKMC";
                    // YJXKMC pairs with discipline_name_1 and is limited to 22 characters, the
                    // shortest name limit among the discipline fields.
                    FieldNames=FieldNames+FieldNameList[17]+',';
                    FieldList[17]=new common.DataField();
                    FieldList[17].Name=FieldNameList[17];
                    FieldList[17].Title="一级学科名称";
                    FieldList[17].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[17].Unique=true;
                    FieldList[17].Nullable=false;
                    FieldList[17].ReadOnly=false;
                    FieldList[17].HaveSpace=true;
                    FieldList[17].Length=22;
                    FieldList[17].MinLength=0;
                    FieldList[17].MinValue=0;
                    // For string fields, MaxValue is set to 0 here while other string fields use
                    // int.MaxValue. Either way, the value range applies only if the checker uses
                    // it for strings.
                    FieldList[17].MaxValue=0;
                    FieldList[17].Sets=null;
                    FieldList[17].AutoTrim=true;
                    FieldList[17].AutoConvertHalfAngle=false;
                    FieldList[17].NeedBaseCheck=true;
                    FieldList[17].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 41 -----
                    FieldNameList[18]="EJXKM";
                    // EJXKM pairs with discipline_code_2. The doctoral branch takes its allowed
                    // codes from common.YBcode, the master's branch from common.YScode and the
                    // bachelor's branch from common.YXcode.
                    FieldNames=FieldNames+FieldNameList[18]+',';
                    FieldList[18]=new common.DataField();
                    FieldList[18].Name=FieldNameList[18];
                    FieldList[18].Title="二级学科代码";
                    // This is a set-typed code field. The allowed values come from
                    // common.YBcode.YBCodeList, and its value must appear there. The 6 to 7 length
                    // bounds apply alongside the set membership.
                    FieldList[18].DataType=common.DataFieldType.DataFieldType_Set;
                    FieldList[18].Unique=true;
                    FieldList[18].Nullable=false;
                    FieldList[18].ReadOnly=false;
                    FieldList[18].HaveSpace=true;
                    FieldList[18].Length=7;
                    FieldList[18].MinLength=6;
                    FieldList[18].MinValue=0;
                    FieldList[18].MaxValue=9999;
                    // YBCodeList is reached through the type name, so it is a static member. Every
                    // doctoral Papers instance therefore points at the same array, unlike SexList,
                    // which belongs to each instance.
                    FieldList[18].Sets=common.YBcode.YBCodeList;
                    FieldList[18].AutoTrim=true;
                    FieldList[18].AutoConvertHalfAngle=true;
                    FieldList[18].NeedBaseCheck=true;
                    FieldList[18].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 42 -----
                    FieldNameList[19]="EJXKMC";
                    // EJXKMC pairs with discipline_name_2 and allows 60 characters, compared with
                    // 22 for the first-level name at index 17.
                    FieldNames=FieldNames+FieldNameList[19]+',';
                    FieldList[19]=new common.DataField();
                    FieldList[19].Name=FieldNameList[19];
                    FieldList[19].Title="二级学科名称";
                    FieldList[19].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[19].Unique=true;
                    FieldList[19].Nullable=false;
                    FieldList[19].ReadOnly=false;
                    FieldList[19].HaveSpace=true;
                    FieldList[19].Length=60;
                    FieldList[19].MinLength=0;
                    FieldList[19].MinValue=0;
                    FieldList[19].MaxValue=0;
                    FieldList[19].Sets=null;
                    FieldList[19].AutoTrim=true;
                    FieldList[19].AutoConvertHalfAngle=false;
                    FieldList[19].NeedBaseCheck=true;
                    FieldList[19].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 45 -----
                    FieldNameList[20]="YJFX";
                    // YJFX pairs with research_fields. It is required and capped at 50 characters.
                    FieldNames=FieldNames+FieldNameList[20]+',';
                    FieldList[20]=new common.DataField();
                    FieldList[20].Name=FieldNameList[20];
                    FieldList[20].Title="论文涉及的研究方向";
                    FieldList[20].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[20].Unique=true;
                    FieldList[20].Nullable=false;
                    FieldList[20].ReadOnly=false;
                    FieldList[20].HaveSpace=true;
                    FieldList[20].Length=50;
                    FieldList[20].MinLength=0;
                    FieldList[20].MinValue=0;
                    FieldList[20].MaxValue=0;
                    FieldList[20].Sets=null;
                    FieldList[20].AutoTrim=true;
                    FieldList[20].AutoConvertHalfAngle=false;
                    FieldList[20].NeedBaseCheck=true;
                    FieldList[20].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 50 -----
                    FieldNameList[21]="DYZZ";
                    // DYZZ pairs with lead_auth. Length is 3 but MaxValue is 99, so "100" fits the
                    // length yet exceeds the value bound. The master's DYZZ uses Length 6 with the
                    // same MaxValue.
                    FieldNames=FieldNames+FieldNameList[21]+',';
                    FieldList[21]=new common.DataField();
                    FieldList[21].Name=FieldNameList[21];
                    FieldList[21].Title="第一作者（篇数）";
                    FieldList[21].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[21].Unique=true;
                    FieldList[21].Nullable=false;
                    FieldList[21].ReadOnly=false;
                    FieldList[21].HaveSpace=true;
                    FieldList[21].Length=3;
                    FieldList[21].MinLength=0;
                    FieldList[21].MinValue=0;
                    FieldList[21].MaxValue=99;
                    FieldList[21].Sets=null;
                    FieldList[21].AutoTrim=true;
                    FieldList[21].AutoConvertHalfAngle=true;
                    FieldList[21].NeedBaseCheck=true;
                    FieldList[21].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 51 -----
                    FieldNameList[22]="DEZZ";
                    // DEZZ pairs with other_auth and has the same Length 3 and 0..99 range as DYZZ
                    // above.
                    FieldNames=FieldNames+FieldNameList[22]+',';
                    FieldList[22]=new common.DataField();
                    FieldList[22].Name=FieldNameList[22];
                    FieldList[22].Title="第二作者（篇数）";
                    FieldList[22].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[22].Unique=true;
                    FieldList[22].Nullable=false;
                    FieldList[22].ReadOnly=false;
                    FieldList[22].HaveSpace=true;
                    FieldList[22].Length=3;
                    FieldList[22].MinLength=0;
                    FieldList[22].MinValue=0;
                    FieldList[22].MaxValue=99;
                    FieldList[22].Sets=null;
                    FieldList[22].AutoTrim=true;
                    FieldList[22].AutoConvertHalfAngle=true;
                    FieldList[22].NeedBaseCheck=true;
                    FieldList[22].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 55 -----
                    FieldNameList[23]="SCI";
                    // SCI pairs with sci_nums. Length 6 allows six characters but MaxValue is 999,
                    // so a four-digit count such as 1000 fits the length and exceeds the value
                    // bound.
                    FieldNames=FieldNames+FieldNameList[23]+',';
                    FieldList[23]=new common.DataField();
                    FieldList[23].Name=FieldNameList[23];
                    FieldList[23].Title="论文被检索数：SCI";
                    FieldList[23].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[23].Unique=true;
                    FieldList[23].Nullable=false;
                    FieldList[23].ReadOnly=false;
                    FieldList[23].HaveSpace=true;
                    FieldList[23].Length=6;
                    FieldList[23].MinLength=0;
                    FieldList[23].MinValue=0;
                    FieldList[23].MaxValue=999;
                    FieldList[23].Sets=null;
                    FieldList[23].AutoTrim=true;
                    FieldList[23].AutoConvertHalfAngle=true;
                    FieldList[23].NeedBaseCheck=true;
                    FieldList[23].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 56 -----
                    FieldNameList[24]="EI";
                    // EI pairs with ei_nums and has the same 0..999 range and Length 6 as SCI.
                    FieldNames=FieldNames+FieldNameList[24]+',';
                    FieldList[24]=new common.DataField();
                    FieldList[24].Name=FieldNameList[24];
                    FieldList[24].Title="论文被检索数：EI";
                    FieldList[24].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[24].Unique=true;
                    FieldList[24].Nullable=false;
                    FieldList[24].ReadOnly=false;
                    FieldList[24].HaveSpace=true;
                    FieldList[24].Length=6;
                    FieldList[24].MinLength=0;
                    FieldList[24].MinValue=0;
                    FieldList[24].MaxValue=999;
                    FieldList[24].Sets=null;
                    FieldList[24].AutoTrim=true;
                    FieldList[24].AutoConvertHalfAngle=true;
                    FieldList[24].NeedBaseCheck=true;
                    FieldList[24].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 57 -----
                    FieldNameList[25]="SSCI";
                    // SSCI pairs with ssci_nums and uses the same citation-count limits as SCI and
                    // EI.
                    FieldNames=FieldNames+FieldNameList[25]+',';
                    FieldList[25]=new common.DataField();
                    FieldList[25].Name=FieldNameList[25];
                    FieldList[25].Title="论文被检索数：SSCI";
                    FieldList[25].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[25].Unique=true;
                    FieldList[25].Nullable=false;
                    FieldList[25].ReadOnly=false;
                    FieldList[25].HaveSpace=true;
                    FieldList[25].Length=6;
                    FieldList[25].MinLength=0;
                    FieldList[25].MinValue=0;
                    FieldList[25].MaxValue=999;
                    FieldList[25].Sets=null;
                    FieldList[25].AutoTrim=true;
                    FieldList[25].AutoConvertHalfAngle=true;
                    FieldList[25].NeedBaseCheck=true;
                    FieldList[25].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 58 -----
                    FieldNameList[26]="ISTP";
                    // ISTP pairs with istp_nums and is the last of the four citation counts, all
                    // limited to 0..999.
                    FieldNames=FieldNames+FieldNameList[26]+',';
                    FieldList[26]=new common.DataField();
                    FieldList[26].Name=FieldNameList[26];
                    FieldList[26].Title="论文被检索数：ISTP";
                    FieldList[26].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[26].Unique=true;
                    FieldList[26].Nullable=false;
                    FieldList[26].ReadOnly=false;
                    FieldList[26].HaveSpace=true;
                    FieldList[26].Length=6;
                    FieldList[26].MinLength=0;
                    FieldList[26].MinValue=0;
                    FieldList[26].MaxValue=999;
                    FieldList[26].Sets=null;
                    FieldList[26].AutoTrim=true;
                    FieldList[26].AutoConvertHalfAngle=true;
                    FieldList[26].NeedBaseCheck=true;
                    FieldList[26].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;

                    //-------- 59 -----
                    FieldNameList[27]="HZLS";
                    // HZLS pairs with patent_nums. Its MaxValue is 9999, ten times the
                    // citation-count limit, within the same Length 6.
                    FieldNames=FieldNames+FieldNameList[27]+',';
                    FieldList[27]=new common.DataField();
                    FieldList[27].Name=FieldNameList[27];
                    FieldList[27].Title="获发明及实用新型专利数";
                    FieldList[27].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[27].Unique=true;
                    FieldList[27].Nullable=false;
                    FieldList[27].ReadOnly=false;
                    FieldList[27].HaveSpace=true;
                    FieldList[27].Length=6;
                    FieldList[27].MinLength=0;
                    FieldList[27].MinValue=0;
                    FieldList[27].MaxValue=9999;
                    FieldList[27].Sets=null;
                    FieldList[27].AutoTrim=true;
                    FieldList[27].AutoConvertHalfAngle=true;
                    FieldList[27].NeedBaseCheck=true;
                    FieldList[27].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 65 -----
                    FieldNameList[28]="GBFS";
                    // GBFS pairs with study_means. Length is 4 even though every allowed CharList
                    // value is a single character, so membership in the set is the effective
                    // limit.
                    FieldNames=FieldNames+FieldNameList[28]+',';
                    FieldList[28]=new common.DataField();
                    FieldList[28].Name=FieldNameList[28];
                    FieldList[28].Title="攻读博士学位方式(限填A、B、C)";
                    FieldList[28].DataType=common.DataFieldType.DataFieldType_Set;
                    FieldList[28].Unique=true;
                    FieldList[28].Nullable=false;
                    FieldList[28].ReadOnly=false;
                    FieldList[28].HaveSpace=true;
                    FieldList[28].Length=4;
                    FieldList[28].MinLength=0;
                    FieldList[28].MinValue=0;
                    FieldList[28].MaxValue=9999;
                    // Accepts A, B or C in either case, per CharList.
                    FieldList[28].Sets=CharList;
                    FieldList[28].AutoTrim=true;
                    FieldList[28].AutoConvertHalfAngle=false;
                    FieldList[28].NeedBaseCheck=true;
                    FieldList[28].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 70 -----
                    FieldNameList[29]="BKXX";
                    // BKXX pairs with undergraduate_school and is Nullable, so an empty cell is
                    // allowed here.
                    FieldNames=FieldNames+FieldNameList[29]+',';
                    FieldList[29]=new common.DataField();
                    FieldList[29].Name=FieldNameList[29];
                    FieldList[29].Title="本科就读学校";
                    FieldList[29].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[29].Unique=true;
                    FieldList[29].Nullable=true;
                    FieldList[29].ReadOnly=false;
                    FieldList[29].HaveSpace=true;
                    FieldList[29].Length=50;
                    FieldList[29].MinLength=0;
                    FieldList[29].MinValue=0;
                    FieldList[29].MaxValue=0;
                    FieldList[29].Sets=null;
                    FieldList[29].AutoTrim=true;
                    FieldList[29].AutoConvertHalfAngle=false;
                    FieldList[29].NeedBaseCheck=true;
                    FieldList[29].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 75 -----
                    FieldNameList[30]="SSXX";
                    // SSXX pairs with master_school. It is Nullable in this branch but required in
                    // the master's branch at the same index.
                    FieldNames=FieldNames+FieldNameList[30]+',';
                    FieldList[30]=new common.DataField();
                    FieldList[30].Name=FieldNameList[30];
                    FieldList[30].Title="攻读硕士学校";
                    FieldList[30].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[30].Unique=true;
                    FieldList[30].Nullable=true;
                    FieldList[30].ReadOnly=false;
                    FieldList[30].HaveSpace=true;
                    FieldList[30].Length=50;
                    FieldList[30].MinLength=0;
                    FieldList[30].MinValue=0;
                    FieldList[30].MaxValue=0;
                    FieldList[30].Sets=null;
                    FieldList[30].AutoTrim=true;
                    FieldList[30].AutoConvertHalfAngle=false;
                    FieldList[30].NeedBaseCheck=true;
                    FieldList[30].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 80 -----
                    FieldNameList[31]="ZZDW";
                    // ZZDW pairs with auth_company and is required, unlike the nullable school
                    // fields just before it.
                    FieldNames=FieldNames+FieldNameList[31]+',';
                    FieldList[31]=new common.DataField();
                    FieldList[31].Name=FieldNameList[31];
                    FieldList[31].Title="作者现工作单位";
                    FieldList[31].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[31].Unique=true;
                    FieldList[31].Nullable=false;
                    FieldList[31].ReadOnly=false;
                    FieldList[31].HaveSpace=true;
                    FieldList[31].Length=50;
                    FieldList[31].MinLength=0;
                    FieldList[31].MinValue=0;
                    FieldList[31].MaxValue=0;
                    FieldList[31].Sets=null;
                    FieldList[31].AutoTrim=true;
                    FieldList[31].AutoConvertHalfAngle=false;
                    FieldList[31].NeedBaseCheck=true;
                    FieldList[31].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 82 -----
                    FieldNameList[32]="ZZDZ";
                    // ZZDZ pairs with auth_address. It is Nullable here and required in the
                    // master's branch.
                    FieldNames=FieldNames+FieldNameList[32]+',';
                    FieldList[32]=new common.DataField();
                    FieldList[32].Name=FieldNameList[32];
                    FieldList[32].Title="作者地址";
                    FieldList[32].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[32].Unique=true;
                    FieldList[32].Nullable=true;
                    FieldList[32].ReadOnly=false;
                    FieldList[32].HaveSpace=true;
                    FieldList[32].Length=60;
                    FieldList[32].MinLength=0;
                    FieldList[32].MinValue=0;
                    FieldList[32].MaxValue=0;
                    FieldList[32].Sets=null;
                    FieldList[32].AutoTrim=true;
                    FieldList[32].AutoConvertHalfAngle=false;
                    FieldList[32].NeedBaseCheck=true;
                    FieldList[32].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 83 -----
                    FieldNameList[33]="ZZYB";
                    // ZZYB pairs with auth_postcode and is Nullable. When a value is given, it
                    // still has to be exactly six characters.
                    FieldNames=FieldNames+FieldNameList[33]+',';
                    FieldList[33]=new common.DataField();
                    FieldList[33].Name=FieldNameList[33];
                    FieldList[33].Title="作者邮编";
                    FieldList[33].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[33].Unique=true;
                    FieldList[33].Nullable=true;
                    FieldList[33].ReadOnly=false;
                    FieldList[33].HaveSpace=true;
                    FieldList[33].Length=6;
                    FieldList[33].MinLength=6;
                    // MinValue 9 allows almost any number, but MinLength 6 still forces six
                    // characters, so leading zeros pass. The master's branch uses 99999 for ZZYB
                    // instead.
                    FieldList[33].MinValue=9;
                    FieldList[33].MaxValue=999999;
                    FieldList[33].Sets=null;
                    FieldList[33].AutoTrim=true;
                    FieldList[33].AutoConvertHalfAngle=true;
                    FieldList[33].NeedBaseCheck=true;
                    FieldList[33].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 84 -----
                    FieldNameList[34]="ZZDH";
                    // ZZDH pairs with auth_mobphone. It is a string field capped at 40 characters,
                    // with half-angle conversion on, so digits typed in full-width form are
                    // subject to that setting.
                    FieldNames=FieldNames+FieldNameList[34]+',';
                    FieldList[34]=new common.DataField();
                    FieldList[34].Name=FieldNameList[34];
                    FieldList[34].Title="作者电话";
                    FieldList[34].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[34].Unique=true;
                    FieldList[34].Nullable=true;
                    FieldList[34].ReadOnly=false;
                    FieldList[34].HaveSpace=true;
                    FieldList[34].Length=40;
                    FieldList[34].MinLength=0;
                    FieldList[34].MinValue=0;
                    FieldList[34].MaxValue=0;
                    FieldList[34].Sets=null;
                    FieldList[34].AutoTrim=true;
                    FieldList[34].AutoConvertHalfAngle=true;
                    FieldList[34].NeedBaseCheck=true;
                    FieldList[34].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 85 -----
                    FieldNameList[35]="ZZZC";
                    // ZZZC pairs with auth_qualification. It is required and capped at 10
                    // characters.
                    FieldNames=FieldNames+FieldNameList[35]+',';
                    FieldList[35]=new common.DataField();
                    FieldList[35].Name=FieldNameList[35];
                    FieldList[35].Title="作者职称";
                    FieldList[35].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[35].Unique=true;
                    FieldList[35].Nullable=false;
                    FieldList[35].ReadOnly=false;
                    FieldList[35].HaveSpace=true;
                    FieldList[35].Length=10;
                    FieldList[35].MinLength=0;
                    FieldList[35].MinValue=0;
                    FieldList[35].MaxValue=0;
                    FieldList[35].Sets=null;
                    FieldList[35].AutoTrim=true;
                    FieldList[35].AutoConvertHalfAngle=false;
                    FieldList[35].NeedBaseCheck=true;
                    FieldList[35].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 86 -----
                    FieldNameList[36]="ZZZW";
                    // ZZZW pairs with auth_position. It is required and capped at 20 characters.
                    FieldNames=FieldNames+FieldNameList[36]+',';
                    FieldList[36]=new common.DataField();
                    FieldList[36].Name=FieldNameList[36];
                    FieldList[36].Title="作者职务";
                    FieldList[36].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[36].Unique=true;
                    FieldList[36].Nullable=false;
                    FieldList[36].ReadOnly=false;
                    FieldList[36].HaveSpace=true;
                    FieldList[36].Length=20;
                    FieldList[36].MinLength=0;
                    FieldList[36].MinValue=0;
                    FieldList[36].MaxValue=0;
                    FieldList[36].Sets=null;
                    FieldList[36].AutoTrim=true;
                    FieldList[36].AutoConvertHalfAngle=false;
                    FieldList[36].NeedBaseCheck=true;
                    FieldList[36].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 87 -----
                    FieldNameList[37]="DSXM";
                    // DSXM pairs with tutor and is capped at 10 characters. The title text asks
                    // for a single name, but no rule here counts names.
                    FieldNames=FieldNames+FieldNameList[37]+',';
                    FieldList[37]=new common.DataField();
                    FieldList[37].Name=FieldNameList[37];
                    FieldList[37].Title="指导教师姓名(限填1人)";
                    FieldList[37].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[37].Unique=true;
                    FieldList[37].Nullable=false;
                    FieldList[37].ReadOnly=false;
                    FieldList[37].HaveSpace=true;
                    FieldList[37].Length=10;
                    FieldList[37].MinLength=0;
                    FieldList[37].MinValue=0;
                    FieldList[37].MaxValue=0;
                    FieldList[37].Sets=null;
                    FieldList[37].AutoTrim=true;
                    FieldList[37].AutoConvertHalfAngle=false;
                    FieldList[37].NeedBaseCheck=true;
                    FieldList[37].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 88 -----
                    FieldNameList[38]="DSCS";
                    // DSCS pairs with tutor_birthday. Its upper bound is the current month, not
                    // the Year-6 limit used for CSNY. For March 2024 the range is 192400..202403.
                    FieldNames=FieldNames+FieldNameList[38]+',';
                    FieldList[38]=new common.DataField();
                    FieldList[38].Name=FieldNameList[38];
                    FieldList[38].Title="指导教师出生年月(如：196203)";
                    FieldList[38].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[38].Unique=true;
                    FieldList[38].Nullable=true;
                    FieldList[38].ReadOnly=false;
                    FieldList[38].HaveSpace=true;
                    FieldList[38].Length=6;
                    FieldList[38].MinLength=6;
                    FieldList[38].MinValue=(DateTime.Now.Year-100)*100;
                    FieldList[38].MaxValue=DateTime.Now.Year*100+DateTime.Now.Month;
                    FieldList[38].Sets=null;
                    FieldList[38].AutoTrim=true;
                    FieldList[38].AutoConvertHalfAngle=true;
                    FieldList[38].NeedBaseCheck=true;
                    FieldList[38].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 89 -----
                    FieldNameList[39]="DSXB";
                    // DSXB pairs with tutor_sex. It uses the same SexList as XB but is Nullable,
                    // so an empty tutor sex is allowed where an empty author sex is not.
                    FieldNames=FieldNames+FieldNameList[39]+',';
                    FieldList[39]=new common.DataField();
                    FieldList[39].Name=FieldNameList[39];
                    FieldList[39].Title="指导教师性别";
                    FieldList[39].DataType=common.DataFieldType.DataFieldType_Set;
                    FieldList[39].Unique=true;
                    FieldList[39].Nullable=true;
                    FieldList[39].ReadOnly=false;
                    FieldList[39].HaveSpace=false;
                    FieldList[39].Length=2;
                    FieldList[39].MinLength=0;
                    FieldList[39].MinValue=0;
                    FieldList[39].MaxValue=int.MaxValue;
                    FieldList[39].Sets=SexList;
                    FieldList[39].AutoTrim=true;
                    FieldList[39].AutoConvertHalfAngle=false;
                    FieldList[39].NeedBaseCheck=true;
                    FieldList[39].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 90 -----
                    FieldNameList[40]="DSXL";
                    // DSXL pairs with tutor_final_qualification. It is nullable and capped at 10
                    // characters.
                    FieldNames=FieldNames+FieldNameList[40]+',';
                    FieldList[40]=new common.DataField();
                    FieldList[40].Name=FieldNameList[40];
                    FieldList[40].Title="指导教师最终学历";
                    FieldList[40].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[40].Unique=true;
                    FieldList[40].Nullable=true;
                    FieldList[40].ReadOnly=false;
                    FieldList[40].HaveSpace=true;
                    FieldList[40].Length=10;
                    FieldList[40].MinLength=0;
                    FieldList[40].MinValue=0;
                    FieldList[40].MaxValue=0;
                    FieldList[40].Sets=null;
                    FieldList[40].AutoTrim=true;
                    FieldList[40].AutoConvertHalfAngle=false;
                    FieldList[40].NeedBaseCheck=true;
                    FieldList[40].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 91 -----
                    FieldNameList[41]="DSXW";
                    // DSXW pairs with tutor_highest_degree, with the same nullable, 10-character
                    // settings as DSXL.
                    FieldNames=FieldNames+FieldNameList[41]+',';
                    FieldList[41]=new common.DataField();
                    FieldList[41].Name=FieldNameList[41];
                    FieldList[41].Title="指导教师最高学位";
                    FieldList[41].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[41].Unique=true;
                    FieldList[41].Nullable=true;
                    FieldList[41].ReadOnly=false;
                    FieldList[41].HaveSpace=true;
                    FieldList[41].Length=10;
                    FieldList[41].MinLength=0;
                    FieldList[41].MinValue=0;
                    FieldList[41].MaxValue=0;
                    FieldList[41].Sets=null;
                    FieldList[41].AutoTrim=true;
                    FieldList[41].AutoConvertHalfAngle=false;
                    FieldList[41].NeedBaseCheck=true;
                    FieldList[41].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 92 -----
                    FieldNameList[42]="SFYS";
                    // SFYS pairs with is_academician. The value must be one of the YesOrNoList
                    // entries, and HaveSpace is false, like the other short set fields.
                    FieldNames=FieldNames+FieldNameList[42]+',';
                    FieldList[42]=new common.DataField();
                    FieldList[42].Name=FieldNameList[42];
                    FieldList[42].Title="是否院士(填‘是’或‘否’)";
                    FieldList[42].DataType=common.DataFieldType.DataFieldType_Set;
                    FieldList[42].Unique=true;
                    FieldList[42].Nullable=true;
                    FieldList[42].ReadOnly=false;
                    FieldList[42].HaveSpace=false;
                    FieldList[42].Length=2;
                    FieldList[42].MinLength=0;
                    FieldList[42].MinValue=0;
                    FieldList[42].MaxValue=int.MaxValue;
                    FieldList[42].Sets=YesOrNoList;
                    FieldList[42].AutoTrim=true;
                    FieldList[42].AutoConvertHalfAngle=false;
                    FieldList[42].NeedBaseCheck=true;
                    FieldList[42].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 93 -----
                    FieldNameList[43]="RBDNY";
                    // RBDNY pairs with doctoral_tutor_date and shares DSCS's bounds. If built in
                    // March 2024, 199102 falls inside 192400..202403, while 202404 exceeds the
                    // current-month maximum.
                    FieldNames=FieldNames+FieldNameList[43]+',';
                    FieldList[43]=new common.DataField();
                    FieldList[43].Name=FieldNameList[43];
                    FieldList[43].Title="首次任博导年月(如：199102)";
                    FieldList[43].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[43].Unique=true;
                    FieldList[43].Nullable=true;
                    FieldList[43].ReadOnly=false;
                    FieldList[43].HaveSpace=true;
                    FieldList[43].Length=6;
                    FieldList[43].MinLength=6;
                    FieldList[43].MinValue=(DateTime.Now.Year-100)*100;
                    FieldList[43].MaxValue=DateTime.Now.Year*100+DateTime.Now.Month;
                    FieldList[43].Sets=null;
                    FieldList[43].AutoTrim=true;
                    FieldList[43].AutoConvertHalfAngle=true;
                    FieldList[43].NeedBaseCheck=true;
                    FieldList[43].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 94 -----
                    FieldNameList[44]="DSDH";
                    // DSDH pairs with tutor_mobphone and has the same 40-character string settings
                    // as ZZDH.
                    FieldNames=FieldNames+FieldNameList[44]+',';
                    FieldList[44]=new common.DataField();
                    FieldList[44].Name=FieldNameList[44];
                    FieldList[44].Title="导师电话";
                    FieldList[44].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[44].Unique=true;
                    FieldList[44].Nullable=true;
                    FieldList[44].ReadOnly=false;
                    FieldList[44].HaveSpace=true;
                    FieldList[44].Length=40;
                    FieldList[44].MinLength=0;
                    FieldList[44].MinValue=0;
                    FieldList[44].MaxValue=0;
                    FieldList[44].Sets=null;
                    FieldList[44].AutoTrim=true;
                    FieldList[44].AutoConvertHalfAngle=true;
                    FieldList[44].NeedBaseCheck=true;
                    FieldList[44].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 95 -----
                    FieldNameList[45]="JZDWMC";
                    // JZDWMC pairs with parttime_company and is nullable, since it applies only to
                    // some tutors.
                    FieldNames=FieldNames+FieldNameList[45]+',';
                    FieldList[45]=new common.DataField();
                    FieldList[45].Name=FieldNameList[45];
                    FieldList[45].Title="兼职博导的工作单位名称";
                    FieldList[45].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[45].Unique=true;
                    FieldList[45].Nullable=true;
                    FieldList[45].ReadOnly=false;
                    FieldList[45].HaveSpace=true;
                    FieldList[45].Length=50;
                    FieldList[45].MinLength=0;
                    FieldList[45].MinValue=0;
                    FieldList[45].MaxValue=0;
                    FieldList[45].Sets=null;
                    FieldList[45].AutoTrim=true;
                    FieldList[45].AutoConvertHalfAngle=false;
                    FieldList[45].NeedBaseCheck=true;
                    FieldList[45].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 96 -----
                    FieldNameList[46]="DSYJFX";
                    // DSYJFX pairs with tutor_research_fields. It is required, while the other
                    // tutor detail fields around it are nullable.
                    FieldNames=FieldNames+FieldNameList[46]+',';
                    FieldList[46]=new common.DataField();
                    FieldList[46].Name=FieldNameList[46];
                    FieldList[46].Title="指导教师研究方向";
                    FieldList[46].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[46].Unique=true;
                    FieldList[46].Nullable=false;
                    FieldList[46].ReadOnly=false;
                    FieldList[46].HaveSpace=true;
                    FieldList[46].Length=50;
                    FieldList[46].MinLength=0;
                    FieldList[46].MinValue=0;
                    FieldList[46].MaxValue=0;
                    FieldList[46].Sets=null;
                    FieldList[46].AutoTrim=true;
                    FieldList[46].AutoConvertHalfAngle=false;
                    FieldList[46].NeedBaseCheck=true;
                    FieldList[46].MoreCheckFieldName = common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 97 -----
                    FieldNameList[47]="XZZD";
                    // XZZD pairs with helpers. Length 2 limits the value to two characters, so the
                    // largest count that fits is 99 even though MaxValue is 100.
                    FieldNames=FieldNames+FieldNameList[47]+',';
                    FieldList[47]=new common.DataField();
                    FieldList[47].Name=FieldNameList[47];
                    FieldList[47].Title="协助指导的教师人数";
                    FieldList[47].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[47].Unique=true;
                    FieldList[47].Nullable=true;
                    FieldList[47].ReadOnly=false;
                    FieldList[47].HaveSpace=true;
                    FieldList[47].Length=2;
                    FieldList[47].MinLength=0;
                    FieldList[47].MinValue=0;
                    FieldList[47].MaxValue=100;
                    FieldList[47].Sets=null;
                    FieldList[47].AutoTrim=true;
                    FieldList[47].AutoConvertHalfAngle=true;
                    FieldList[47].NeedBaseCheck=true;
                    FieldList[47].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 98 -----
                    FieldNameList[48]="ZDSS";
                    // ZDSS pairs with in_master_helpers, with Length 6 and a 0..10000 range.
                    FieldNames=FieldNames+FieldNameList[48]+',';
                    FieldList[48]=new common.DataField();
                    FieldList[48].Name=FieldNameList[48];
                    FieldList[48].Title="在读硕士人数";
                    FieldList[48].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[48].Unique=true;
                    FieldList[48].Nullable=true;
                    FieldList[48].ReadOnly=false;
                    FieldList[48].HaveSpace=true;
                    FieldList[48].Length=6;
                    FieldList[48].MinLength=0;
                    FieldList[48].MinValue=0;
                    FieldList[48].MaxValue=10000;
                    FieldList[48].Sets=null;
                    FieldList[48].AutoTrim=true;
                    FieldList[48].AutoConvertHalfAngle=true;
                    FieldList[48].NeedBaseCheck=true;
                    FieldList[48].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 99 -----
                    FieldNameList[49]="ZDBS";
                    // ZDBS pairs with in_doctor_helpers and has the same limits as ZDSS.
                    FieldNames=FieldNames+FieldNameList[49]+',';
                    FieldList[49]=new common.DataField();
                    FieldList[49].Name=FieldNameList[49];
                    FieldList[49].Title="在读博士人数";
                    FieldList[49].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[49].Unique=true;
                    FieldList[49].Nullable=true;
                    FieldList[49].ReadOnly=false;
                    FieldList[49].HaveSpace=true;
                    FieldList[49].Length=6;
                    FieldList[49].MinLength=0;
                    FieldList[49].MinValue=0;
                    FieldList[49].MaxValue=10000;
                    FieldList[49].Sets=null;
                    FieldList[49].AutoTrim=true;
                    FieldList[49].AutoConvertHalfAngle=true;
                    FieldList[49].NeedBaseCheck=true;
                    FieldList[49].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 100 -----
                    FieldNameList[50]="BYSS";
                    // BYSS pairs with master_helpers and has the same limits as ZDSS.
                    FieldNames=FieldNames+FieldNameList[50]+',';
                    FieldList[50]=new common.DataField();
                    FieldList[50].Name=FieldNameList[50];
                    FieldList[50].Title="毕业硕士人数";
                    FieldList[50].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[50].Unique=true;
                    FieldList[50].Nullable=true;
                    FieldList[50].ReadOnly=false;
                    FieldList[50].HaveSpace=true;
                    FieldList[50].Length=6;
                    FieldList[50].MinLength=0;
                    FieldList[50].MinValue=0;
                    FieldList[50].MaxValue=10000;
                    FieldList[50].Sets=null;
                    FieldList[50].AutoTrim=true;
                    FieldList[50].AutoConvertHalfAngle=true;
                    FieldList[50].NeedBaseCheck=true;
                    FieldList[50].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 101 -----
                    FieldNameList[51]="BYBS";
                    // BYBS pairs with doctor_helpers. It is the last of the four supervision
                    // counts, all 0..10000.
                    FieldNames=FieldNames+FieldNameList[51]+',';
                    FieldList[51]=new common.DataField();
                    FieldList[51].Name=FieldNameList[51];
                    FieldList[51].Title="毕业博士人数";
                    FieldList[51].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[51].Unique=true;
                    FieldList[51].Nullable=true;
                    FieldList[51].ReadOnly=false;
                    FieldList[51].HaveSpace=true;
                    FieldList[51].Length=6;
                    FieldList[51].MinLength=0;
                    FieldList[51].MinValue=0;
                    FieldList[51].MaxValue=10000;
                    FieldList[51].Sets=null;
                    FieldList[51].AutoTrim=true;
                    FieldList[51].AutoConvertHalfAngle=true;
                    FieldList[51].NeedBaseCheck=true;
                    FieldList[51].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 102 -----
                    FieldNameList[52]="XXMC";
                    // XXMC pairs with company_name and starts the recommending-unit block, which
                    // runs to index 60.
                    FieldNames=FieldNames+FieldNameList[52]+',';
                    FieldList[52]=new common.DataField();
                    FieldList[52].Name=FieldNameList[52];
                    FieldList[52].Title="学校名称（推荐单位）";
                    FieldList[52].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[52].Unique=true;
                    FieldList[52].Nullable=false;
                    FieldList[52].ReadOnly=false;
                    FieldList[52].HaveSpace=true;
                    FieldList[52].Length=50;
                    FieldList[52].MinLength=0;
                    FieldList[52].MinValue=0;
                    FieldList[52].MaxValue=0;
                    FieldList[52].Sets=null;
                    FieldList[52].AutoTrim=true;
                    FieldList[52].AutoConvertHalfAngle=false;
                    FieldList[52].NeedBaseCheck=true;
                    FieldList[52].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 103 -----
                    FieldNameList[53]="XXDM";
                    // XXDM pairs with company_code and is required. It needs exactly five
                    // characters, and the numeric range is 9999..99999.
                    FieldNames=FieldNames+FieldNameList[53]+',';
                    FieldList[53]=new common.DataField();
                    FieldList[53].Name=FieldNameList[53];
                    FieldList[53].Title="学校代码（推荐单位）";
                    FieldList[53].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[53].Unique=true;
                    FieldList[53].Nullable=false;
                    FieldList[53].ReadOnly=false;
                    FieldList[53].HaveSpace=true;
                    FieldList[53].Length=5;
                    FieldList[53].MinLength=5;
                    // Exactly five digits. 9999 excludes smaller numbers, but MinLength 5 already
                    // requires five characters.
                    FieldList[53].MinValue=9999;
                    FieldList[53].MaxValue=99999;
                    FieldList[53].Sets=null;
                    FieldList[53].AutoTrim=true;
                    FieldList[53].AutoConvertHalfAngle=true;
                    FieldList[53].NeedBaseCheck=true;
                    FieldList[53].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 104 -----
                    FieldNameList[54]="XXDZ";
                    // XXDZ pairs with company_address. It is Nullable here but required at the
                    // master's XXDZ.
                    FieldNames=FieldNames+FieldNameList[54]+',';
                    FieldList[54]=new common.DataField();
                    FieldList[54].Name=FieldNameList[54];
                    FieldList[54].Title="联系地址（推荐单位）";
                    FieldList[54].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[54].Unique=true;
                    FieldList[54].Nullable=true;
                    FieldList[54].ReadOnly=false;
                    FieldList[54].HaveSpace=true;
                    FieldList[54].Length=60;
                    FieldList[54].MinLength=0;
                    FieldList[54].MinValue=0;
                    FieldList[54].MaxValue=0;
                    FieldList[54].Sets=null;
                    FieldList[54].AutoTrim=true;
                    FieldList[54].AutoConvertHalfAngle=false;
                    FieldList[54].NeedBaseCheck=true;
                    FieldList[54].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 105 -----
                    FieldNameList[55]="YZBM";
                    // YZBM pairs with company_postcode. Like the doctoral ZZYB it uses MinValue 9,
                    // so 010000 meets MinLength 6 and its numeric value 10000 is above 9.
                    FieldNames=FieldNames+FieldNameList[55]+',';
                    FieldList[55]=new common.DataField();
                    FieldList[55].Name=FieldNameList[55];
                    FieldList[55].Title="邮政编码（推荐单位）";
                    FieldList[55].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[55].Unique=true;
                    FieldList[55].Nullable=true;
                    FieldList[55].ReadOnly=false;
                    FieldList[55].HaveSpace=true;
                    FieldList[55].Length=6;
                    FieldList[55].MinLength=6;
                    FieldList[55].MinValue=9;
                    FieldList[55].MaxValue=999999;
                    FieldList[55].Sets=null;
                    FieldList[55].AutoTrim=true;
                    FieldList[55].AutoConvertHalfAngle=true;
                    FieldList[55].NeedBaseCheck=true;
                    FieldList[55].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 106 -----
                    FieldNameList[56]="LXR";
                    // LXR pairs with company_linker and is the shortest required string at 8
                    // characters.
                    FieldNames=FieldNames+FieldNameList[56]+',';
                    FieldList[56]=new common.DataField();
                    FieldList[56].Name=FieldNameList[56];
                    FieldList[56].Title="联系人（推荐单位）";
                    FieldList[56].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[56].Unique=true;
                    FieldList[56].Nullable=false;
                    FieldList[56].ReadOnly=false;
                    FieldList[56].HaveSpace=true;
                    FieldList[56].Length=8;
                    FieldList[56].MinLength=0;
                    FieldList[56].MinValue=0;
                    FieldList[56].MaxValue=0;
                    FieldList[56].Sets=null;
                    FieldList[56].AutoTrim=true;
                    FieldList[56].AutoConvertHalfAngle=false;
                    FieldList[56].NeedBaseCheck=true;
                    FieldList[56].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 107 -----
                    FieldNameList[57]="LXDH";
                    // LXDH pairs with company_telphone. It is required, capped at 20 characters,
                    // with half-angle conversion on.
                    FieldNames=FieldNames+FieldNameList[57]+',';
                    FieldList[57]=new common.DataField();
                    FieldList[57].Name=FieldNameList[57];
                    FieldList[57].Title="联系电话（含区号）";
                    FieldList[57].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[57].Unique=true;
                    FieldList[57].Nullable=false;
                    FieldList[57].ReadOnly=false;
                    FieldList[57].HaveSpace=true;
                    FieldList[57].Length=20;
                    FieldList[57].MinLength=0;
                    FieldList[57].MinValue=0;
                    FieldList[57].MaxValue=0;
                    FieldList[57].Sets=null;
                    FieldList[57].AutoTrim=true;
                    FieldList[57].AutoConvertHalfAngle=true;
                    FieldList[57].NeedBaseCheck=true;
                    FieldList[57].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 108 -----
                    FieldNameList[58]="CZDH";
                    // CZDH pairs with company_fax. It is nullable and otherwise matches LXDH.
                    FieldNames=FieldNames+FieldNameList[58]+',';
                    FieldList[58]=new common.DataField();
                    FieldList[58].Name=FieldNameList[58];
                    FieldList[58].Title="传真电话（含区号）";
                    FieldList[58].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[58].Unique=true;
                    FieldList[58].Nullable=true;
                    FieldList[58].ReadOnly=false;
                    FieldList[58].HaveSpace=true;
                    FieldList[58].Length=20;
                    FieldList[58].MinLength=0;
                    FieldList[58].MinValue=0;
                    FieldList[58].MaxValue=0;
                    FieldList[58].Sets=null;
                    FieldList[58].AutoTrim=true;
                    FieldList[58].AutoConvertHalfAngle=true;
                    FieldList[58].NeedBaseCheck=true;
                    FieldList[58].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 109 -----
                    FieldNameList[59]="SJHM";
                    // SJHM pairs with company_mobphone. It is required and capped at 12
                    // characters.
                    FieldNames=FieldNames+FieldNameList[59]+',';
                    FieldList[59]=new common.DataField();
                    FieldList[59].Name=FieldNameList[59];
                    FieldList[59].Title="手机号码";
                    FieldList[59].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[59].Unique=true;
                    FieldList[59].Nullable=false;
                    FieldList[59].ReadOnly=false;
                    FieldList[59].HaveSpace=true;
                    FieldList[59].Length=12;
                    FieldList[59].MinLength=0;
                    FieldList[59].MinValue=0;
                    FieldList[59].MaxValue=0;
                    FieldList[59].Sets=null;
                    FieldList[59].AutoTrim=true;
                    FieldList[59].AutoConvertHalfAngle=true;
                    FieldList[59].NeedBaseCheck=true;
                    FieldList[59].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 110 -----
                    FieldNameList[60]="DZXX";
                    // DZXX pairs with company_email. It is nullable, capped at 30 characters, and
                    // is a plain string with no format rule set here.
                    FieldNames=FieldNames+FieldNameList[60]+',';
                    FieldList[60]=new common.DataField();
                    FieldList[60].Name=FieldNameList[60];
                    FieldList[60].Title="电子信箱地址";
                    FieldList[60].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[60].Unique=true;
                    FieldList[60].Nullable=true;
                    FieldList[60].ReadOnly=false;
                    FieldList[60].HaveSpace=true;
                    FieldList[60].Length=30;
                    FieldList[60].MinLength=0;
                    FieldList[60].MinValue=0;
                    FieldList[60].MaxValue=0;
                    FieldList[60].Sets=null;
                    FieldList[60].AutoTrim=true;
                    FieldList[60].AutoConvertHalfAngle=true;
                    FieldList[60].NeedBaseCheck=true;
                    FieldList[60].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 111 -----
                    FieldNameList[61]="BZ";
                    // BZ pairs with note, the 62nd and last name in MysqlFieldNames. Any field
                    // inserted before ROW_NO must also get a column name in the matching position.
                    FieldNames=FieldNames+FieldNameList[61]+',';
                    FieldList[61]=new common.DataField();
                    FieldList[61].Name=FieldNameList[61];
                    FieldList[61].Title="备注";
                    FieldList[61].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[61].Unique=true;
                    FieldList[61].Nullable=true;
                    FieldList[61].ReadOnly=false;
                    FieldList[61].HaveSpace=true;
                    FieldList[61].Length=100;
                    FieldList[61].MinLength=0;
                    FieldList[61].MinValue=0;
                    FieldList[61].MaxValue=0;
                    FieldList[61].Sets=null;
                    FieldList[61].AutoTrim=true;
                    FieldList[61].AutoConvertHalfAngle=false;
                    FieldList[61].NeedBaseCheck=true;
                    FieldList[61].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 112 -----
                    FieldNameList[62]="ROW_NO";
                    // ROW_NO is appended to FieldNames like every other field, so FieldNames ends
                    // with it even though MysqlFieldNames has no matching column.
                    FieldNames=FieldNames+FieldNameList[62]+',';
                    FieldList[62]=new common.DataField();
                    FieldList[62].Name=FieldNameList[62];
                    FieldList[62].Title="行号";
                    FieldList[62].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[62].Unique=true;
                    FieldList[62].Nullable=false;
                    // ReadOnly is true only on the three ROW_NO fields, one in each branch.
                    FieldList[62].ReadOnly=true;
                    FieldList[62].HaveSpace=true;
                    // Row number carried through the data. It is ReadOnly and has NeedBaseCheck
                    // false, so the base rules are skipped. It has no matching MySQL column.
                    FieldList[62].Length=100;
                    FieldList[62].MinLength=0;
                    FieldList[62].MinValue=0;
                    FieldList[62].MaxValue=0;
                    FieldList[62].Sets=null;
                    FieldList[62].AutoTrim=true;
                    FieldList[62].AutoConvertHalfAngle=false;
                    FieldList[62].NeedBaseCheck=false;
                    FieldList[62].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------------------------
                    FieldNames=FieldNames.Substring(0,FieldNames.Length-1);
                    // Leaving the case here keeps the later branches from running. C# would reject
                    // fall-through in any case.
                    break;
                case PaperTypeCodeS://-------------------------------- case 2
                    // Sized with the literal 50, which equals FieldCountS but does not refer to
                    // it. The branch writes indexes 0..49, so the literal and the assignments
                    // below must change together.
                    FieldList=new common.DataField[50];
                    // Same literal length as FieldList, keeping the two arrays parallel for the
                    // indexer.
                    FieldNameList=new string[50];
                    // Starts empty, as in the doctoral branch, so the trailing-comma trim at the
                    // end yields a clean list.
                    FieldNames="";
                    // Same three names as the doctoral branch, at the same indexes 0, 1 and 5.
                    displayFieldName = new string[] { "XH", "ZZXM", "LWTM" };
                    // master_paper has 49 columns, which pair with FieldList indexes 0..48. ROW_NO
                    // at index 49 has no column. The birthday and nationality columns are
                    // auth_birthday and auth_nationality here, not birthday and nationality as in
                    // doctor_paper.
                    MysqlFieldNames = "auth_no,auth_realname,auth_sex,auth_birthday,auth_nationality,paper_cn_title,paper_en_title,cn_keywords,en_keywords,total_pages,doc_file_path,pdf_file_path,rank_score,entry_date,oral_date,acquire_degree_date,discipline_code_1,discipline_name_1,discipline_code_2,discipline_name_2,research_fields,lead_auth,other_auth,sci_nums,ei_nums,ssci_nums,istp_nums,patent_nums,study_means,undergraduate_school,master_school,auth_company,auth_address,auth_postcode,auth_mobphone,auth_qualification,auth_position,tutor,tutor_research_field,company_name,company_code,company_address,company_postcode,company_linker,company_telphone,company_fax,company_mobphone,company_email,note";
                    // Paired with the 49-column MysqlFieldNames above. Only this branch assigns
                    // the master_paper name.
                    MysqlTableName = "master_paper";

                    //--------- 字段信息 --------------------------------------------------
                    //-------- 1 -----
                    FieldNameList[0]="XH";
                    // XH pairs with auth_no. Its settings match the doctoral XH exactly, including
                    // Unique false and no spaces.
                    FieldNames=FieldNames+FieldNameList[0]+',';
                    FieldList[0]=new common.DataField();
                    FieldList[0].Name=FieldNameList[0];
                    FieldList[0].Title="学号";
                    FieldList[0].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[0].Unique=false;
                    FieldList[0].Nullable=false;
                    FieldList[0].ReadOnly=false;
                    FieldList[0].HaveSpace=false;
                    FieldList[0].Length=20;
                    FieldList[0].MinLength=0;
                    FieldList[0].MinValue=0;
                    FieldList[0].MaxValue=int.MaxValue;
                    FieldList[0].Sets=null;
                    FieldList[0].AutoTrim=true;
                    FieldList[0].AutoConvertHalfAngle=true;
                    FieldList[0].NeedBaseCheck=true;
                    FieldList[0].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 8 -----
                    FieldNameList[1]="ZZXM";
                    // ZZXM pairs with auth_realname and matches the doctoral definition.
                    FieldNames=FieldNames+FieldNameList[1]+',';
                    FieldList[1]=new common.DataField();
                    FieldList[1].Name=FieldNameList[1];
                    FieldList[1].Title="作者姓名";
                    FieldList[1].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[1].Unique=true;
                    FieldList[1].Nullable=false;
                    FieldList[1].ReadOnly=false;
                    FieldList[1].HaveSpace=false;
                    FieldList[1].Length=10;
                    FieldList[1].MinLength=0;
                    FieldList[1].MinValue=0;
                    FieldList[1].MaxValue=int.MaxValue;
                    FieldList[1].Sets=null;
                    FieldList[1].AutoTrim=true;
                    FieldList[1].AutoConvertHalfAngle=false;
                    FieldList[1].NeedBaseCheck=true;
                    FieldList[1].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 6 -----
                    FieldNameList[2]="XB";
                    // XB pairs with auth_sex. The title spells out the two allowed values, but the
                    // check still comes from SexList.
                    FieldNames=FieldNames+FieldNameList[2]+',';
                    FieldList[2]=new common.DataField();
                    FieldList[2].Name=FieldNameList[2];
                    FieldList[2].Title="作者性别(填‘男’或‘女’)";
                    FieldList[2].DataType=common.DataFieldType.DataFieldType_Set;
                    FieldList[2].Unique=true;
                    FieldList[2].Nullable=false;
                    FieldList[2].ReadOnly=false;
                    FieldList[2].HaveSpace=false;
                    FieldList[2].Length=2;
                    FieldList[2].MinLength=0;
                    FieldList[2].MinValue=0;
                    FieldList[2].MaxValue=int.MaxValue;
                    // Shares this instance's SexList. This branch has no tutor-sex field, so XB is
                    // its only user.
                    FieldList[2].Sets=SexList;
                    FieldList[2].AutoTrim=true;
                    FieldList[2].AutoConvertHalfAngle=false;
                    FieldList[2].NeedBaseCheck=true;
                    FieldList[2].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 9 -----
                    FieldNameList[3]="CSNY";
                    // CSNY pairs with auth_birthday. Its bounds repeat the doctoral formula,
                    // giving 192400..201800 when built in 2024.
                    FieldNames=FieldNames+FieldNameList[3]+',';
                    FieldList[3]=new common.DataField();
                    FieldList[3].Name=FieldNameList[3];
                    FieldList[3].Title="作者出生年月(如：196203)";
                    FieldList[3].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[3].Unique=true;
                    FieldList[3].Nullable=false;
                    FieldList[3].ReadOnly=false;
                    FieldList[3].HaveSpace=false;
                    FieldList[3].Length=6;
                    FieldList[3].MinLength=6;
                    FieldList[3].MinValue=(DateTime.Now.Year-100)*100;
                    FieldList[3].MaxValue=(DateTime.Now.Year-6)*100;
                    FieldList[3].Sets=null;
                    FieldList[3].AutoTrim=true;
                    FieldList[3].AutoConvertHalfAngle=true;
                    FieldList[3].NeedBaseCheck=true;
                    FieldList[3].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 7 -----
                    FieldNameList[4]="MZ";
                    // MZ pairs with auth_nationality, the renamed column noted in the list above.
                    // Its settings match the doctoral MZ.
                    FieldNames=FieldNames+FieldNameList[4]+',';
                    FieldList[4]=new common.DataField();
                    FieldList[4].Name=FieldNameList[4];
                    FieldList[4].Title="作者民族";
                    FieldList[4].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[4].Unique=true;
                    FieldList[4].Nullable=false;
                    FieldList[4].ReadOnly=false;
                    FieldList[4].HaveSpace=true;
                    FieldList[4].Length=14;
                    FieldList[4].MinLength=0;
                    FieldList[4].MinValue=0;
                    FieldList[4].MaxValue=int.MaxValue;
                    FieldList[4].Sets=null;
                    FieldList[4].AutoTrim=true;
                    FieldList[4].AutoConvertHalfAngle=false;
                    FieldList[4].NeedBaseCheck=true;
                    FieldList[4].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 12 -----
                    FieldNameList[5]="LWTM";
                    // LWTM pairs with paper_cn_title and is capped at 100 characters.
                    FieldNames=FieldNames+FieldNameList[5]+',';
                    FieldList[5]=new common.DataField();
                    FieldList[5].Name=FieldNameList[5];
                    FieldList[5].Title="论文题目";
                    FieldList[5].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[5].Unique=true;
                    FieldList[5].Nullable=false;
                    FieldList[5].ReadOnly=false;
                    FieldList[5].HaveSpace=true;
                    FieldList[5].Length=100;
                    FieldList[5].MinLength=0;
                    FieldList[5].MinValue=0;
                    FieldList[5].MaxValue=int.MaxValue;
                    FieldList[5].Sets=null;
                    FieldList[5].AutoTrim=true;
                    FieldList[5].AutoConvertHalfAngle=false;
                    FieldList[5].NeedBaseCheck=true;
                    FieldList[5].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 13 -----
                    FieldNameList[6]="LWYWTM";
                    // LWYWTM pairs with paper_en_title and is capped at 200 characters.
                    FieldNames=FieldNames+FieldNameList[6]+',';
                    FieldList[6]=new common.DataField();
                    FieldList[6].Name=FieldNameList[6];
                    FieldList[6].Title="论文英文题目";
                    FieldList[6].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[6].Unique=true;
                    FieldList[6].Nullable=false;
                    FieldList[6].ReadOnly=false;
                    FieldList[6].HaveSpace=true;
                    FieldList[6].Length=200;
                    FieldList[6].MinLength=0;
                    FieldList[6].MinValue=0;
                    FieldList[6].MaxValue=int.MaxValue;
                    FieldList[6].Sets=null;
                    FieldList[6].AutoTrim=true;
                    FieldList[6].AutoConvertHalfAngle=false;
                    FieldList[6].NeedBaseCheck=true;
                    FieldList[6].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 17 -----
                    FieldNameList[7]="KEY_CN";
                    // KEY_CN pairs with cn_keywords. It is required in this branch, while the
                    // doctoral KEY_CN is Nullable.
                    FieldNames=FieldNames+FieldNameList[7]+',';
                    FieldList[7]=new common.DataField();
                    FieldList[7].Name=FieldNameList[7];
                    FieldList[7].Title="中文关键字";
                    FieldList[7].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[7].Unique=true;
                    FieldList[7].Nullable=false;
                    FieldList[7].ReadOnly=false;
                    FieldList[7].HaveSpace=true;
                    FieldList[7].Length=254;
                    FieldList[7].MinLength=0;
                    FieldList[7].MinValue=0;
                    FieldList[7].MaxValue=int.MaxValue;
                    FieldList[7].Sets=null;
                    FieldList[7].AutoTrim=true;
                    FieldList[7].AutoConvertHalfAngle=false;
                    FieldList[7].NeedBaseCheck=true;
                    FieldList[7].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 18 -----
                    FieldNameList[8]="KEY_EN";
                    // KEY_EN pairs with en_keywords and, like KEY_CN here, is required.
                    FieldNames=FieldNames+FieldNameList[8]+',';
                    FieldList[8]=new common.DataField();
                    FieldList[8].Name=FieldNameList[8];
                    FieldList[8].Title="英文关键字";
                    FieldList[8].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[8].Unique=true;
                    FieldList[8].Nullable=false;
                    FieldList[8].ReadOnly=false;
                    FieldList[8].HaveSpace=true;
                    FieldList[8].Length=254;
                    FieldList[8].MinLength=0;
                    FieldList[8].MinValue=0;
                    FieldList[8].MaxValue=int.MaxValue;
                    FieldList[8].Sets=null;
                    FieldList[8].AutoTrim=true;
                    FieldList[8].AutoConvertHalfAngle=false;
                    FieldList[8].NeedBaseCheck=true;
                    FieldList[8].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 16 -----
                    FieldNameList[9]="PAGES";
                    // PAGES pairs with total_pages. It keeps the doctoral settings, including
                    // AutoTrim off, and only the title lacks the digits-only hint.
                    FieldNames=FieldNames+FieldNameList[9]+',';
                    FieldList[9]=new common.DataField();
                    FieldList[9].Name=FieldNameList[9];
                    FieldList[9].Title="论文页数";
                    FieldList[9].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[9].Unique=true;
                    FieldList[9].Nullable=true;
                    FieldList[9].ReadOnly=false;
                    FieldList[9].HaveSpace=true;
                    FieldList[9].Length=6;
                    FieldList[9].MinLength=0;
                    FieldList[9].MinValue=0;
                    FieldList[9].MaxValue=int.MaxValue;
                    FieldList[9].Sets=null;
                    FieldList[9].AutoTrim=false;
                    FieldList[9].AutoConvertHalfAngle=true;
                    FieldList[9].NeedBaseCheck=true;
                    FieldList[9].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 19 -----
                    FieldNameList[10]="DOC_FILE";
                    // DOC_FILE pairs with doc_file_path. Unique is true here, unlike the doctoral
                    // DOC_FILE, and it still selects the DOC_FILE extra check.
                    FieldNames=FieldNames+FieldNameList[10]+',';
                    FieldList[10]=new common.DataField();
                    FieldList[10].Name=FieldNameList[10];
                    FieldList[10].Title="论文推荐表文件名";
                    FieldList[10].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[10].Unique=true;
                    FieldList[10].Nullable=false;
                    FieldList[10].ReadOnly=false;
                    FieldList[10].HaveSpace=true;
                    FieldList[10].Length=254;
                    FieldList[10].MinLength=0;
                    FieldList[10].MinValue=0;
                    FieldList[10].MaxValue=int.MaxValue;
                    FieldList[10].Sets=null;
                    FieldList[10].AutoTrim=true;
                    FieldList[10].AutoConvertHalfAngle=false;
                    FieldList[10].NeedBaseCheck=true;
                    FieldList[10].MoreCheckFieldName=common.MoreCheckFieldNameList.DOC_FILE;
                    //-------- 29 -----
                    FieldNameList[11]="PDF_FILE";
                    // PDF_FILE pairs with pdf_file_path and selects the PDF_FILE extra check,
                    // exactly as in the other branches.
                    FieldNames=FieldNames+FieldNameList[11]+',';
                    FieldList[11]=new common.DataField();
                    FieldList[11].Name=FieldNameList[11];
                    FieldList[11].Title="论文pdf文件名";
                    FieldList[11].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[11].Unique=false;
                    FieldList[11].Nullable=false;
                    FieldList[11].ReadOnly=false;
                    FieldList[11].HaveSpace=true;
                    FieldList[11].Length=254;
                    FieldList[11].MinLength=0;
                    FieldList[11].MinValue=0;
                    FieldList[11].MaxValue=int.MaxValue;
                    FieldList[11].Sets=null;
                    FieldList[11].AutoTrim=true;
                    FieldList[11].AutoConvertHalfAngle=false;
                    FieldList[11].NeedBaseCheck=true;
                    FieldList[11].MoreCheckFieldName=common.MoreCheckFieldNameList.PDF_FILE;
                    //-------- 30 -----
                    FieldNameList[12]="SCORE";
                    // SCORE pairs with rank_score. It is nullable, has AutoTrim off and has Length
                    // 5, as in the doctoral branch.
                    FieldNames=FieldNames+FieldNameList[12]+',';
                    FieldList[12]=new common.DataField();
                    FieldList[12].Name=FieldNameList[12];
                    FieldList[12].Title="优秀程度排序(纯数字序号)";
                    FieldList[12].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[12].Unique=true;
                    FieldList[12].Nullable=true;
                    FieldList[12].ReadOnly=false;
                    FieldList[12].HaveSpace=true;
                    FieldList[12].Length=5;
                    FieldList[12].MinLength=0;
                    FieldList[12].MinValue=0;
                    FieldList[12].MaxValue=int.MaxValue;
                    FieldList[12].Sets=null;
                    FieldList[12].AutoTrim=false;
                    FieldList[12].AutoConvertHalfAngle=true;
                    FieldList[12].NeedBaseCheck=true;
                    FieldList[12].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 21 -----
                    FieldNameList[13]="RXNY";
                    // RXNY pairs with entry_date. For March 2024 the bounds are 200400..202403, so
                    // 200312 falls below the range.
                    FieldNames=FieldNames+FieldNameList[13]+',';
                    FieldList[13]=new common.DataField();
                    FieldList[13].Name=FieldNameList[13];
                    FieldList[13].Title="入学年月(如：199702)";
                    FieldList[13].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[13].Unique=true;
                    FieldList[13].Nullable=false;
                    FieldList[13].ReadOnly=false;
                    FieldList[13].HaveSpace=true;
                    FieldList[13].Length=6;
                    FieldList[13].MinLength=6;
                    FieldList[13].MinValue=(DateTime.Now.Year-20)*100;
                    FieldList[13].MaxValue=DateTime.Now.Year*100+DateTime.Now.Month;
                    FieldList[13].Sets=null;
                    FieldList[13].AutoTrim=true;
                    FieldList[13].AutoConvertHalfAngle=true;
                    FieldList[13].NeedBaseCheck=true;
                    FieldList[13].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 24 -----
                    FieldNameList[14]="LWDBRQ";
                    // LWDBRQ pairs with oral_date and uses the same YYYYMMDD bounds as the
                    // doctoral branch.
                    FieldNames=FieldNames+FieldNameList[14]+',';
                    FieldList[14]=new common.DataField();
                    FieldList[14].Name=FieldNameList[14];
                    FieldList[14].Title="论文答辩日期(如：20020801)";
                    FieldList[14].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[14].Unique=true;
                    FieldList[14].Nullable=false;
                    FieldList[14].ReadOnly=false;
                    FieldList[14].HaveSpace=true;
                    FieldList[14].Length=8;
                    FieldList[14].MinLength=8;
                    FieldList[14].MinValue=(DateTime.Now.Year-10)*10000;
                    FieldList[14].MaxValue=(DateTime.Now.Year*100+DateTime.Now.Month)*100+DateTime.Now.Day;
                    FieldList[14].Sets=null;
                    FieldList[14].AutoTrim=true;
                    FieldList[14].AutoConvertHalfAngle=true;
                    FieldList[14].NeedBaseCheck=true;
                    FieldList[14].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 25 -----
                    FieldNameList[15]="HXWRQ";
                    // HXWRQ pairs with acquire_degree_date. Only its title changes from the
                    // doctoral version; the date bounds are identical.
                    FieldNames=FieldNames+FieldNameList[15]+',';
                    FieldList[15]=new common.DataField();
                    FieldList[15].Name=FieldNameList[15];
                    FieldList[15].Title="获硕士学位日期(如：20020801)";
                    FieldList[15].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[15].Unique=true;
                    FieldList[15].Nullable=false;
                    FieldList[15].ReadOnly=false;
                    FieldList[15].HaveSpace=true;
                    FieldList[15].Length=8;
                    FieldList[15].MinLength=8;
                    FieldList[15].MinValue=(DateTime.Now.Year-10)*10000;
                    FieldList[15].MaxValue=(DateTime.Now.Year*100+DateTime.Now.Month)*100+DateTime.Now.Day;
                    FieldList[15].Sets=null;
                    FieldList[15].AutoTrim=true;
                    FieldList[15].AutoConvertHalfAngle=true;
                    FieldList[15].NeedBaseCheck=true;
                    FieldList[15].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 37 -----
                    FieldNameList[16]="YJXKM";
                    // YJXKM pairs with discipline_code_1 and needs exactly four characters in
                    // 0..9999.
                    FieldNames=FieldNames+FieldNameList[16]+',';
                    FieldList[16]=new common.DataField();
                    FieldList[16].Name=FieldNameList[16];
                    FieldList[16].Title="一级学科代码";
                    FieldList[16].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[16].Unique=true;
                    FieldList[16].Nullable=false;
                    FieldList[16].ReadOnly=false;
                    FieldList[16].HaveSpace=true;
                    FieldList[16].Length=4;
                    FieldList[16].MinLength=4;
                    FieldList[16].MinValue=0;
                    FieldList[16].MaxValue=9999;
                    FieldList[16].Sets=null;
                    FieldList[16].AutoTrim=true;
                    FieldList[16].AutoConvertHalfAngle=true;
                    FieldList[16].NeedBaseCheck=true;
                    FieldList[16].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 38 -----
                    FieldNameList[17]="YJXKMC";
                    // YJXKMC pairs with discipline_name_1 and is capped at 22 characters.
                    FieldNames=FieldNames+FieldNameList[17]+',';
                    FieldList[17]=new common.DataField();
                    FieldList[17].Name=FieldNameList[17];
                    FieldList[17].Title="一级学科名称";
                    FieldList[17].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[17].Unique=true;
                    FieldList[17].Nullable=false;
                    FieldList[17].ReadOnly=false;
                    FieldList[17].HaveSpace=true;
                    FieldList[17].Length=22;
                    FieldList[17].MinLength=0;
                    FieldList[17].MinValue=0;
                    FieldList[17].MaxValue=0;
                    FieldList[17].Sets=null;
                    FieldList[17].AutoTrim=true;
                    FieldList[17].AutoConvertHalfAngle=false;
                    FieldList[17].NeedBaseCheck=true;
                    FieldList[17].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 41 -----
                    FieldNameList[18]="EJXKM";
                    // EJXKM pairs with discipline_code_2. It is set-typed, 6 to 7 characters long,
                    // and checked against the list assigned a few lines below.
                    FieldNames=FieldNames+FieldNameList[18]+',';
                    FieldList[18]=new common.DataField();
                    FieldList[18].Name=FieldNameList[18];
                    FieldList[18].Title="二级学科代码";
                    FieldList[18].DataType=common.DataFieldType.DataFieldType_Set;
                    FieldList[18].Unique=true;
                    FieldList[18].Nullable=false;
                    FieldList[18].ReadOnly=false;
                    FieldList[18].HaveSpace=true;
                    FieldList[18].Length=7;
                    FieldList[18].MinLength=6;
                    FieldList[18].MinValue=0;
                    FieldList[18].MaxValue=9999;
                    // Master's codes are checked against common.YScode.YSCodeList, which holds the
                    // doctoral list.
                    FieldList[18].Sets=common.YScode.YSCodeList;
                    FieldList[18].AutoTrim=true;
                    FieldList[18].AutoConvertHalfAngle=true;
                    FieldList[18].NeedBaseCheck=true;
                    FieldList[18].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 42 -----
                    FieldNameList[19]="EJXKMC";
                    // EJXKMC pairs with discipline_name_2 and is capped at 60 characters.
                    FieldNames=FieldNames+FieldNameList[19]+',';
                    FieldList[19]=new common.DataField();
                    FieldList[19].Name=FieldNameList[19];
                    FieldList[19].Title="二级学科名称";
                    FieldList[19].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[19].Unique=true;
                    FieldList[19].Nullable=false;
                    FieldList[19].ReadOnly=false;
                    FieldList[19].HaveSpace=true;
                    FieldList[19].Length=60;
                    FieldList[19].MinLength=0;
                    FieldList[19].MinValue=0;
                    FieldList[19].MaxValue=0;
                    FieldList[19].Sets=null;
                    FieldList[19].AutoTrim=true;
                    FieldList[19].AutoConvertHalfAngle=false;
                    FieldList[19].NeedBaseCheck=true;
                    FieldList[19].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 45 -----
                    FieldNameList[20]="YJFX";
                    // YJFX pairs with research_fields. It is required and capped at 50 characters.
                    FieldNames=FieldNames+FieldNameList[20]+',';
                    FieldList[20]=new common.DataField();
                    FieldList[20].Name=FieldNameList[20];
                    FieldList[20].Title="论文涉及的研究方向";
                    FieldList[20].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[20].Unique=true;
                    FieldList[20].Nullable=false;
                    FieldList[20].ReadOnly=false;
                    FieldList[20].HaveSpace=true;
                    FieldList[20].Length=50;
                    FieldList[20].MinLength=0;
                    FieldList[20].MinValue=0;
                    FieldList[20].MaxValue=0;
                    FieldList[20].Sets=null;
                    FieldList[20].AutoTrim=true;
                    FieldList[20].AutoConvertHalfAngle=false;
                    FieldList[20].NeedBaseCheck=true;
                    FieldList[20].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 50 -----
                    FieldNameList[21]="DYZZ";
                    // DYZZ pairs with lead_auth. Length is 6 here, against 3 in the doctoral
                    // branch, while MaxValue stays 99, so "100" fits the length but not the range.
                    FieldNames=FieldNames+FieldNameList[21]+',';
                    FieldList[21]=new common.DataField();
                    FieldList[21].Name=FieldNameList[21];
                    FieldList[21].Title="第一作者（篇数）";
                    FieldList[21].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[21].Unique=true;
                    FieldList[21].Nullable=false;
                    FieldList[21].ReadOnly=false;
                    FieldList[21].HaveSpace=true;
                    FieldList[21].Length=6;
                    FieldList[21].MinLength=0;
                    FieldList[21].MinValue=0;
                    FieldList[21].MaxValue=99;
                    FieldList[21].Sets=null;
                    FieldList[21].AutoTrim=true;
                    FieldList[21].AutoConvertHalfAngle=true;
                    FieldList[21].NeedBaseCheck=true;
                    FieldList[21].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 51 -----
                    FieldNameList[22]="DEZZ";
                    // DEZZ pairs with other_auth and uses the same Length 6 and 0..99 range as
                    // DYZZ.
                    FieldNames=FieldNames+FieldNameList[22]+',';
                    FieldList[22]=new common.DataField();
                    FieldList[22].Name=FieldNameList[22];
                    FieldList[22].Title="第二作者（篇数）";
                    FieldList[22].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[22].Unique=true;
                    FieldList[22].Nullable=false;
                    FieldList[22].ReadOnly=false;
                    FieldList[22].HaveSpace=true;
                    FieldList[22].Length=6;
                    FieldList[22].MinLength=0;
                    FieldList[22].MinValue=0;
                    FieldList[22].MaxValue=99;
                    FieldList[22].Sets=null;
                    FieldList[22].AutoTrim=true;
                    FieldList[22].AutoConvertHalfAngle=true;
                    FieldList[22].NeedBaseCheck=true;
                    FieldList[22].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 55 -----
                    FieldNameList[23]="SCI";
                    // SCI pairs with sci_nums and has a 0..999 range.
                    FieldNames=FieldNames+FieldNameList[23]+',';
                    FieldList[23]=new common.DataField();
                    FieldList[23].Name=FieldNameList[23];
                    FieldList[23].Title="论文被检索数：SCI";
                    FieldList[23].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[23].Unique=true;
                    FieldList[23].Nullable=false;
                    FieldList[23].ReadOnly=false;
                    FieldList[23].HaveSpace=true;
                    FieldList[23].Length=6;
                    FieldList[23].MinLength=0;
                    FieldList[23].MinValue=0;
                    FieldList[23].MaxValue=999;
                    FieldList[23].Sets=null;
                    FieldList[23].AutoTrim=true;
                    FieldList[23].AutoConvertHalfAngle=true;
                    FieldList[23].NeedBaseCheck=true;
                    FieldList[23].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 56 -----
                    FieldNameList[24]="EI";
                    // EI pairs with ei_nums and has a 0..999 range.
                    FieldNames=FieldNames+FieldNameList[24]+',';
                    FieldList[24]=new common.DataField();
                    FieldList[24].Name=FieldNameList[24];
                    FieldList[24].Title="论文被检索数：EI";
                    FieldList[24].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[24].Unique=true;
                    FieldList[24].Nullable=false;
                    FieldList[24].ReadOnly=false;
                    FieldList[24].HaveSpace=true;
                    FieldList[24].Length=6;
                    FieldList[24].MinLength=0;
                    FieldList[24].MinValue=0;
                    FieldList[24].MaxValue=999;
                    FieldList[24].Sets=null;
                    FieldList[24].AutoTrim=true;
                    FieldList[24].AutoConvertHalfAngle=true;
                    FieldList[24].NeedBaseCheck=true;
                    FieldList[24].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 57 -----
                    FieldNameList[25]="SSCI";
                    // SSCI pairs with ssci_nums and has a 0..999 range.
                    FieldNames=FieldNames+FieldNameList[25]+',';
                    FieldList[25]=new common.DataField();
                    FieldList[25].Name=FieldNameList[25];
                    FieldList[25].Title="论文被检索数：SSCI";
                    FieldList[25].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[25].Unique=true;
                    FieldList[25].Nullable=false;
                    FieldList[25].ReadOnly=false;
                    FieldList[25].HaveSpace=true;
                    FieldList[25].Length=6;
                    FieldList[25].MinLength=0;
                    FieldList[25].MinValue=0;
                    FieldList[25].MaxValue=999;
                    FieldList[25].Sets=null;
                    FieldList[25].AutoTrim=true;
                    FieldList[25].AutoConvertHalfAngle=true;
                    FieldList[25].NeedBaseCheck=true;
                    FieldList[25].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 58 -----
                    FieldNameList[26]="ISTP";
                    // ISTP pairs with istp_nums and has a 0..999 range.
                    FieldNames=FieldNames+FieldNameList[26]+',';
                    FieldList[26]=new common.DataField();
                    FieldList[26].Name=FieldNameList[26];
                    FieldList[26].Title="论文被检索数：ISTP";
                    FieldList[26].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[26].Unique=true;
                    FieldList[26].Nullable=false;
                    FieldList[26].ReadOnly=false;
                    FieldList[26].HaveSpace=true;
                    FieldList[26].Length=6;
                    FieldList[26].MinLength=0;
                    FieldList[26].MinValue=0;
                    FieldList[26].MaxValue=999;
                    FieldList[26].Sets=null;
                    FieldList[26].AutoTrim=true;
                    FieldList[26].AutoConvertHalfAngle=true;
                    FieldList[26].NeedBaseCheck=true;
                    FieldList[26].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 59 -----
                    FieldNameList[27]="HZLS";
                    // HZLS pairs with patent_nums and has a 0..9999 range.
                    FieldNames=FieldNames+FieldNameList[27]+',';
                    FieldList[27]=new common.DataField();
                    FieldList[27].Name=FieldNameList[27];
                    FieldList[27].Title="获发明及实用新型专利数";
                    FieldList[27].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[27].Unique=true;
                    FieldList[27].Nullable=false;
                    FieldList[27].ReadOnly=false;
                    FieldList[27].HaveSpace=true;
                    FieldList[27].Length=6;
                    FieldList[27].MinLength=0;
                    FieldList[27].MinValue=0;
                    FieldList[27].MaxValue=9999;
                    FieldList[27].Sets=null;
                    FieldList[27].AutoTrim=true;
                    FieldList[27].AutoConvertHalfAngle=true;
                    FieldList[27].NeedBaseCheck=true;
                    FieldList[27].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 65 -----
                    FieldNameList[28]="GBFS";
                    // GBFS pairs with study_means and checks the value against CharList, as in the
                    // doctoral branch.
                    FieldNames=FieldNames+FieldNameList[28]+',';
                    FieldList[28]=new common.DataField();
                    FieldList[28].Name=FieldNameList[28];
                    FieldList[28].Title="攻读硕士学位方式";
                    FieldList[28].DataType=common.DataFieldType.DataFieldType_Set;
                    FieldList[28].Unique=true;
                    FieldList[28].Nullable=false;
                    FieldList[28].ReadOnly=false;
                    FieldList[28].HaveSpace=true;
                    FieldList[28].Length=4;
                    FieldList[28].MinLength=0;
                    FieldList[28].MinValue=0;
                    FieldList[28].MaxValue=9999;
                    // Shares this instance's CharList. Adding a letter there widens the allowed
                    // values for this field at once.
                    FieldList[28].Sets=CharList;
                    FieldList[28].AutoTrim=true;
                    FieldList[28].AutoConvertHalfAngle=false;
                    FieldList[28].NeedBaseCheck=true;
                    FieldList[28].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 70 -----
                    FieldNameList[29]="BKXX";
                    // BKXX pairs with undergraduate_school and is nullable.
                    FieldNames=FieldNames+FieldNameList[29]+',';
                    FieldList[29]=new common.DataField();
                    FieldList[29].Name=FieldNameList[29];
                    FieldList[29].Title="本科就读学校";
                    FieldList[29].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[29].Unique=true;
                    FieldList[29].Nullable=true;
                    FieldList[29].ReadOnly=false;
                    FieldList[29].HaveSpace=true;
                    FieldList[29].Length=50;
                    FieldList[29].MinLength=0;
                    FieldList[29].MinValue=0;
                    FieldList[29].MaxValue=0;
                    FieldList[29].Sets=null;
                    FieldList[29].AutoTrim=true;
                    FieldList[29].AutoConvertHalfAngle=false;
                    FieldList[29].NeedBaseCheck=true;
                    FieldList[29].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 75 -----
                    FieldNameList[30]="SSXX";
                    // SSXX pairs with master_school. It is required here, while the doctoral SSXX
                    // is Nullable.
                    FieldNames=FieldNames+FieldNameList[30]+',';
                    FieldList[30]=new common.DataField();
                    FieldList[30].Name=FieldNameList[30];
                    FieldList[30].Title="攻读硕士学校";
                    FieldList[30].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[30].Unique=true;
                    FieldList[30].Nullable=false;
                    FieldList[30].ReadOnly=false;
                    FieldList[30].HaveSpace=true;
                    FieldList[30].Length=50;
                    FieldList[30].MinLength=0;
                    FieldList[30].MinValue=0;
                    FieldList[30].MaxValue=0;
                    FieldList[30].Sets=null;
                    FieldList[30].AutoTrim=true;
                    FieldList[30].AutoConvertHalfAngle=false;
                    FieldList[30].NeedBaseCheck=true;
                    FieldList[30].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 80 -----
                    FieldNameList[31]="ZZDW";
                    // ZZDW pairs with auth_company and is required.
                    FieldNames=FieldNames+FieldNameList[31]+',';
                    FieldList[31]=new common.DataField();
                    FieldList[31].Name=FieldNameList[31];
                    FieldList[31].Title="作者现工作单位";
                    FieldList[31].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[31].Unique=true;
                    FieldList[31].Nullable=false;
                    FieldList[31].ReadOnly=false;
                    FieldList[31].HaveSpace=true;
                    FieldList[31].Length=50;
                    FieldList[31].MinLength=0;
                    FieldList[31].MinValue=0;
                    FieldList[31].MaxValue=0;
                    FieldList[31].Sets=null;
                    FieldList[31].AutoTrim=true;
                    FieldList[31].AutoConvertHalfAngle=false;
                    FieldList[31].NeedBaseCheck=true;
                    FieldList[31].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 82 -----
                    FieldNameList[32]="ZZDZ";
                    // ZZDZ pairs with auth_address. It is required here, while the doctoral ZZDZ
                    // is Nullable.
                    FieldNames=FieldNames+FieldNameList[32]+',';
                    FieldList[32]=new common.DataField();
                    FieldList[32].Name=FieldNameList[32];
                    FieldList[32].Title="作者地址";
                    FieldList[32].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[32].Unique=true;
                    FieldList[32].Nullable=false;
                    FieldList[32].ReadOnly=false;
                    FieldList[32].HaveSpace=true;
                    FieldList[32].Length=60;
                    FieldList[32].MinLength=0;
                    FieldList[32].MinValue=0;
                    FieldList[32].MaxValue=0;
                    FieldList[32].Sets=null;
                    FieldList[32].AutoTrim=true;
                    FieldList[32].AutoConvertHalfAngle=false;
                    FieldList[32].NeedBaseCheck=true;
                    FieldList[32].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 83 -----
                    FieldNameList[33]="ZZYB";
                    // ZZYB pairs with auth_postcode. It is Nullable, but a value that is present
                    // has to be six characters and within the range set below.
                    FieldNames=FieldNames+FieldNameList[33]+',';
                    FieldList[33]=new common.DataField();
                    FieldList[33].Name=FieldNameList[33];
                    FieldList[33].Title="作者邮编";
                    FieldList[33].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[33].Unique=true;
                    FieldList[33].Nullable=true;
                    FieldList[33].ReadOnly=false;
                    FieldList[33].HaveSpace=true;
                    FieldList[33].Length=6;
                    FieldList[33].MinLength=6;
                    // Here MinValue 99999 forces a six-digit number without a leading zero. The
                    // doctoral ZZYB and both YZBM fields use 9 instead.
                    FieldList[33].MinValue=99999;
                    FieldList[33].MaxValue=999999;
                    FieldList[33].Sets=null;
                    FieldList[33].AutoTrim=true;
                    FieldList[33].AutoConvertHalfAngle=true;
                    FieldList[33].NeedBaseCheck=true;
                    FieldList[33].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 84 -----
                    FieldNameList[34]="ZZDH";
                    // ZZDH pairs with auth_mobphone. It is a nullable 40-character string.
                    FieldNames=FieldNames+FieldNameList[34]+',';
                    FieldList[34]=new common.DataField();
                    FieldList[34].Name=FieldNameList[34];
                    FieldList[34].Title="作者电话";
                    FieldList[34].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[34].Unique=true;
                    FieldList[34].Nullable=true;
                    FieldList[34].ReadOnly=false;
                    FieldList[34].HaveSpace=true;
                    FieldList[34].Length=40;
                    FieldList[34].MinLength=0;
                    FieldList[34].MinValue=0;
                    FieldList[34].MaxValue=0;
                    FieldList[34].Sets=null;
                    FieldList[34].AutoTrim=true;
                    FieldList[34].AutoConvertHalfAngle=true;
                    FieldList[34].NeedBaseCheck=true;
                    FieldList[34].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 85 -----
                    FieldNameList[35]="ZZZC";
                    // ZZZC pairs with auth_qualification. It is required and capped at 10
                    // characters.
                    FieldNames=FieldNames+FieldNameList[35]+',';
                    FieldList[35]=new common.DataField();
                    FieldList[35].Name=FieldNameList[35];
                    FieldList[35].Title="作者职称";
                    FieldList[35].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[35].Unique=true;
                    FieldList[35].Nullable=false;
                    FieldList[35].ReadOnly=false;
                    FieldList[35].HaveSpace=true;
                    FieldList[35].Length=10;
                    FieldList[35].MinLength=0;
                    FieldList[35].MinValue=0;
                    FieldList[35].MaxValue=0;
                    FieldList[35].Sets=null;
                    FieldList[35].AutoTrim=true;
                    FieldList[35].AutoConvertHalfAngle=false;
                    FieldList[35].NeedBaseCheck=true;
                    FieldList[35].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 86 -----
                    FieldNameList[36]="ZZZW";
                    // ZZZW pairs with auth_position. It is required and capped at 20 characters.
                    FieldNames=FieldNames+FieldNameList[36]+',';
                    FieldList[36]=new common.DataField();
                    FieldList[36].Name=FieldNameList[36];
                    FieldList[36].Title="作者职务";
                    FieldList[36].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[36].Unique=true;
                    FieldList[36].Nullable=false;
                    FieldList[36].ReadOnly=false;
                    FieldList[36].HaveSpace=true;
                    FieldList[36].Length=20;
                    FieldList[36].MinLength=0;
                    FieldList[36].MinValue=0;
                    FieldList[36].MaxValue=0;
                    FieldList[36].Sets=null;
                    FieldList[36].AutoTrim=true;
                    FieldList[36].AutoConvertHalfAngle=false;
                    FieldList[36].NeedBaseCheck=true;
                    FieldList[36].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 87 -----
                    FieldNameList[37]="DSXM";
                    // DSXM pairs with tutor. After it, this branch goes straight to DSYJFX, with
                    // no tutor birthday, sex, degree or supervision counts, so every index from 38
                    // on differs from the doctoral layout.
                    FieldNames=FieldNames+FieldNameList[37]+',';
                    FieldList[37]=new common.DataField();
                    FieldList[37].Name=FieldNameList[37];
                    FieldList[37].Title="指导教师姓名(限填1人)";
                    FieldList[37].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[37].Unique=true;
                    FieldList[37].Nullable=false;
                    FieldList[37].ReadOnly=false;
                    FieldList[37].HaveSpace=true;
                    FieldList[37].Length=10;
                    FieldList[37].MinLength=0;
                    FieldList[37].MinValue=0;
                    FieldList[37].MaxValue=0;
                    FieldList[37].Sets=null;
                    FieldList[37].AutoTrim=true;
                    FieldList[37].AutoConvertHalfAngle=false;
                    FieldList[37].NeedBaseCheck=true;
                    FieldList[37].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 88 -----
                    FieldNameList[38]="DSYJFX";
                    // DSYJFX pairs with tutor_research_field, the singular column name in
                    // master_paper. It is required and capped at 50 characters.
                    FieldNames=FieldNames+FieldNameList[38]+',';
                    FieldList[38]=new common.DataField();
                    FieldList[38].Name=FieldNameList[38];
                    FieldList[38].Title="指导教师研究方向";
                    FieldList[38].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[38].Unique=true;
                    FieldList[38].Nullable=false;
                    FieldList[38].ReadOnly=false;
                    FieldList[38].HaveSpace=true;
                    FieldList[38].Length=50;
                    FieldList[38].MinLength=0;
                    FieldList[38].MinValue=0;
                    FieldList[38].MaxValue=0;
                    FieldList[38].Sets=null;
                    FieldList[38].AutoTrim=true;
                    FieldList[38].AutoConvertHalfAngle=false;
                    FieldList[38].NeedBaseCheck=true;
                    FieldList[38].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 91 -----
                    FieldNameList[39]="XXMC";
                    // XXMC pairs with company_name. It sits at index 39 here, against 52 in the
                    // doctoral branch, so code that reaches fields by index must use the right
                    // branch.
                    FieldNames=FieldNames+FieldNameList[39]+',';
                    FieldList[39]=new common.DataField();
                    FieldList[39].Name=FieldNameList[39];
                    FieldList[39].Title="学校名称（推荐单位）";
                    FieldList[39].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[39].Unique=true;
                    FieldList[39].Nullable=false;
                    FieldList[39].ReadOnly=false;
                    FieldList[39].HaveSpace=true;
                    FieldList[39].Length=50;
                    FieldList[39].MinLength=0;
                    FieldList[39].MinValue=0;
                    FieldList[39].MaxValue=0;
                    FieldList[39].Sets=null;
                    FieldList[39].AutoTrim=true;
                    FieldList[39].AutoConvertHalfAngle=false;
                    FieldList[39].NeedBaseCheck=true;
                    FieldList[39].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 92 -----
                    FieldNameList[40]="XXDM";
                    // XXDM pairs with company_code. It needs exactly five characters with a
                    // 9999..99999 range, as in the doctoral branch.
                    FieldNames=FieldNames+FieldNameList[40]+',';
                    FieldList[40]=new common.DataField();
                    FieldList[40].Name=FieldNameList[40];
                    FieldList[40].Title="学校代码（推荐单位）";
                    FieldList[40].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[40].Unique=true;
                    FieldList[40].Nullable=false;
                    FieldList[40].ReadOnly=false;
                    FieldList[40].HaveSpace=true;
                    FieldList[40].Length=5;
                    FieldList[40].MinLength=5;
                    FieldList[40].MinValue=9999;
                    FieldList[40].MaxValue=99999;
                    FieldList[40].Sets=null;
                    FieldList[40].AutoTrim=true;
                    FieldList[40].AutoConvertHalfAngle=true;
                    FieldList[40].NeedBaseCheck=true;
                    FieldList[40].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 93 -----
                    FieldNameList[41]="XXDZ";
                    // XXDZ pairs with company_address. It is required here, while the doctoral
                    // XXDZ is Nullable.
                    FieldNames=FieldNames+FieldNameList[41]+',';
                    FieldList[41]=new common.DataField();
                    FieldList[41].Name=FieldNameList[41];
                    FieldList[41].Title="联系地址（推荐单位）";
                    FieldList[41].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[41].Unique=true;
                    FieldList[41].Nullable=false;
                    FieldList[41].ReadOnly=false;
                    FieldList[41].HaveSpace=true;
                    FieldList[41].Length=60;
                    FieldList[41].MinLength=0;
                    FieldList[41].MinValue=0;
                    FieldList[41].MaxValue=0;
                    FieldList[41].Sets=null;
                    FieldList[41].AutoTrim=true;
                    FieldList[41].AutoConvertHalfAngle=false;
                    FieldList[41].NeedBaseCheck=true;
                    FieldList[41].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 94 -----
                    FieldNameList[42]="YZBM";
                    // YZBM pairs with company_postcode. It keeps MinValue 9, unlike ZZYB in this
                    // same branch, so 010000 meets this field's numeric floor but not ZZYB's.
                    FieldNames=FieldNames+FieldNameList[42]+',';
                    FieldList[42]=new common.DataField();
                    FieldList[42].Name=FieldNameList[42];
                    FieldList[42].Title="邮政编码（推荐单位）";
                    FieldList[42].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[42].Unique=true;
                    FieldList[42].Nullable=true;
                    FieldList[42].ReadOnly=false;
                    FieldList[42].HaveSpace=true;
                    FieldList[42].Length=6;
                    FieldList[42].MinLength=6;
                    FieldList[42].MinValue=9;
                    FieldList[42].MaxValue=999999;
                    FieldList[42].Sets=null;
                    FieldList[42].AutoTrim=true;
                    FieldList[42].AutoConvertHalfAngle=true;
                    FieldList[42].NeedBaseCheck=true;
                    FieldList[42].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 95 -----
                    FieldNameList[43]="LXR";
                    // LXR pairs with company_linker and is capped at 8 characters.
                    FieldNames=FieldNames+FieldNameList[43]+',';
                    FieldList[43]=new common.DataField();
                    FieldList[43].Name=FieldNameList[43];
                    FieldList[43].Title="联系人（推荐单位）";
                    FieldList[43].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[43].Unique=true;
                    FieldList[43].Nullable=false;
                    FieldList[43].ReadOnly=false;
                    FieldList[43].HaveSpace=true;
                    FieldList[43].Length=8;
                    FieldList[43].MinLength=0;
                    FieldList[43].MinValue=0;
                    FieldList[43].MaxValue=0;
                    FieldList[43].Sets=null;
                    FieldList[43].AutoTrim=true;
                    FieldList[43].AutoConvertHalfAngle=false;
                    FieldList[43].NeedBaseCheck=true;
                    FieldList[43].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 96 -----
                    FieldNameList[44]="LXDH";
                    // LXDH pairs with company_telphone. It is required and capped at 20
                    // characters.
                    FieldNames=FieldNames+FieldNameList[44]+',';
                    FieldList[44]=new common.DataField();
                    FieldList[44].Name=FieldNameList[44];
                    FieldList[44].Title="联系电话（含区号）";
                    FieldList[44].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[44].Unique=true;
                    FieldList[44].Nullable=false;
                    FieldList[44].ReadOnly=false;
                    FieldList[44].HaveSpace=true;
                    FieldList[44].Length=20;
                    FieldList[44].MinLength=0;
                    FieldList[44].MinValue=0;
                    FieldList[44].MaxValue=0;
                    FieldList[44].Sets=null;
                    FieldList[44].AutoTrim=true;
                    FieldList[44].AutoConvertHalfAngle=true;
                    FieldList[44].NeedBaseCheck=true;
                    FieldList[44].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 97 -----
                    FieldNameList[45]="CZDH";
                    // CZDH pairs with company_fax. It is nullable and capped at 20 characters.
                    FieldNames=FieldNames+FieldNameList[45]+',';
                    FieldList[45]=new common.DataField();
                    FieldList[45].Name=FieldNameList[45];
                    FieldList[45].Title="传真电话（含区号）";
                    FieldList[45].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[45].Unique=true;
                    FieldList[45].Nullable=true;
                    FieldList[45].ReadOnly=false;
                    FieldList[45].HaveSpace=true;
                    FieldList[45].Length=20;
                    FieldList[45].MinLength=0;
                    FieldList[45].MinValue=0;
                    FieldList[45].MaxValue=0;
                    FieldList[45].Sets=null;
                    FieldList[45].AutoTrim=true;
                    FieldList[45].AutoConvertHalfAngle=true;
                    FieldList[45].NeedBaseCheck=true;
                    FieldList[45].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 98 -----
                    FieldNameList[46]="SJHM";
                    // SJHM pairs with company_mobphone. It is required and capped at 12
                    // characters.
                    FieldNames=FieldNames+FieldNameList[46]+',';
                    FieldList[46]=new common.DataField();
                    FieldList[46].Name=FieldNameList[46];
                    FieldList[46].Title="手机号码";
                    FieldList[46].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[46].Unique=true;
                    FieldList[46].Nullable=false;
                    FieldList[46].ReadOnly=false;
                    FieldList[46].HaveSpace=true;
                    FieldList[46].Length=12;
                    FieldList[46].MinLength=0;
                    FieldList[46].MinValue=0;
                    FieldList[46].MaxValue=0;
                    FieldList[46].Sets=null;
                    FieldList[46].AutoTrim=true;
                    FieldList[46].AutoConvertHalfAngle=true;
                    FieldList[46].NeedBaseCheck=true;
                    FieldList[46].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 99 -----
                    FieldNameList[47]="DZXX";
                    // DZXX pairs with company_email. It is nullable and capped at 30 characters.
                    FieldNames=FieldNames+FieldNameList[47]+',';
                    FieldList[47]=new common.DataField();
                    FieldList[47].Name=FieldNameList[47];
                    FieldList[47].Title="电子信箱地址";
                    FieldList[47].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[47].Unique=true;
                    FieldList[47].Nullable=true;
                    FieldList[47].ReadOnly=false;
                    FieldList[47].HaveSpace=true;
                    FieldList[47].Length=30;
                    FieldList[47].MinLength=0;
                    FieldList[47].MinValue=0;
                    FieldList[47].MaxValue=0;
                    FieldList[47].Sets=null;
                    FieldList[47].AutoTrim=true;
                    FieldList[47].AutoConvertHalfAngle=true;
                    FieldList[47].NeedBaseCheck=true;
                    FieldList[47].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 100 -----
                    FieldNameList[48]="BZ";
                    // BZ pairs with note, the 49th and last column, so index 48 is the last field
                    // that maps to master_paper.
                    FieldNames=FieldNames+FieldNameList[48]+',';
                    FieldList[48]=new common.DataField();
                    FieldList[48].Name=FieldNameList[48];
                    FieldList[48].Title="备注";
                    FieldList[48].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[48].Unique=true;
                    FieldList[48].Nullable=true;
                    FieldList[48].ReadOnly=false;
                    FieldList[48].HaveSpace=true;
                    FieldList[48].Length=100;
                    FieldList[48].MinLength=0;
                    FieldList[48].MinValue=0;
                    FieldList[48].MaxValue=0;
                    FieldList[48].Sets=null;
                    FieldList[48].AutoTrim=true;
                    FieldList[48].AutoConvertHalfAngle=false;
                    FieldList[48].NeedBaseCheck=true;
                    FieldList[48].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 101 -----
                    FieldNameList[49]="ROW_NO";
                    // ROW_NO is the 50th name, which fills the literal-50 arrays exactly. It is
                    // required here, as in the doctoral branch.
                    FieldNames=FieldNames+FieldNameList[49]+',';
                    FieldList[49]=new common.DataField();
                    FieldList[49].Name=FieldNameList[49];
                    FieldList[49].Title="行号";
                    FieldList[49].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[49].Unique=true;
                    FieldList[49].Nullable=false;
                    FieldList[49].ReadOnly=true;
                    FieldList[49].HaveSpace=true;
                    FieldList[49].Length=100;
                    FieldList[49].MinLength=0;
                    FieldList[49].MinValue=0;
                    FieldList[49].MaxValue=0;
                    FieldList[49].Sets=null;
                    FieldList[49].AutoTrim=true;
                    FieldList[49].AutoConvertHalfAngle=false;
                    FieldList[49].NeedBaseCheck=false;
                    FieldList[49].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //------------------------
                    FieldNames=FieldNames.Substring(0,FieldNames.Length-1);
                    // Ends the master's case before the bachelor's branch.
                    break;
                case PaperTypeCodeX://-------------------------------- case 3
                    // The bachelor's branch has 20 fields, of which 19 map to bachelor_paper. The
                    // input names in this branch are mixed-case, such as Xkdm and Xh.
                    FieldList=new common.DataField[FieldCountX];
                    // Sized by FieldCountX, like FieldList, so both arrays have 20 slots for
                    // indexes 0..19.
                    FieldNameList=new string[FieldCountX];
                    // Starts empty, so the first append gives "Xkdm,".
                    FieldNames="";
                    // These names match the mixed-case input names of this branch. The indexer
                    // matches names case-insensitively anyway.
                    displayFieldName = new string[] { "Xh", "Xm", "Lwmc" };
                    // There are 19 positional columns, pairing with FieldList indexes 0..18.
                    // ROW_NO at index 19 is excluded.
                    MysqlFieldNames = "discipline_code_1,discipline_name_1,discipline_code_2,discipline_name_2,speciality_note,rank,self_speciality,company_code,company_name,dept_name,auth_no,auth_realname,tutor,paper_title,pdf_file_path,cn_keywords,en_keywords,total_pages,note";
                    // Only this branch assigns bachelor_paper, paired with the 19-column list
                    // above.
                    MysqlTableName = "bachelor_paper";

                    //-------- 1 -----
                    FieldNameList[0]="Xkdm";
                    // Xkdm pairs with discipline_code_1. It is an integer field that needs exactly
                    // four characters in 0..9999, and it is the only field in the class that
                    // selects the XKDM extra check.
                    FieldNames=FieldNames+FieldNameList[0]+',';
                    FieldList[0]=new common.DataField();
                    FieldList[0].Name=FieldNameList[0];
                    FieldList[0].Title="学科代码";
                    FieldList[0].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[0].Unique=true;
                    FieldList[0].Nullable=false;
                    FieldList[0].ReadOnly=false;
                    FieldList[0].HaveSpace=true;
                    FieldList[0].Length=4;
                    FieldList[0].MinLength=4;
                    FieldList[0].MinValue=0;
                    FieldList[0].MaxValue=9999;
                    FieldList[0].Sets=null;
                    FieldList[0].AutoTrim=true;
                    FieldList[0].AutoConvertHalfAngle=true;
                    FieldList[0].NeedBaseCheck=true;
                    // XKDM selects an extra per-field check on top of the base rules.
                    FieldList[0].MoreCheckFieldName=common.MoreCheckFieldNameList.XKDM;

                    //-------- 2 -----
                    FieldNameList[1]="Xkmc";
                    // Xkmc pairs with discipline_name_1. It allows 50 characters, more than the 22
                    // used for YJXKMC in the other branches.
                    FieldNames=FieldNames+FieldNameList[1]+',';
                    FieldList[1]=new common.DataField();
                    FieldList[1].Name=FieldNameList[1];
                    FieldList[1].Title="学科名称";
                    FieldList[1].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[1].Unique=true;
                    FieldList[1].Nullable=false;
                    FieldList[1].ReadOnly=false;
                    FieldList[1].HaveSpace=true;
                    FieldList[1].Length=50;
                    FieldList[1].MinLength=0;
                    FieldList[1].MinValue=0;
                    FieldList[1].MaxValue=int.MaxValue;
                    FieldList[1].Sets=null;
                    FieldList[1].AutoTrim=true;
                    FieldList[1].AutoConvertHalfAngle=false;
                    FieldList[1].NeedBaseCheck=true;
                    FieldList[1].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 3 -----
                    FieldNameList[2]="Zydm";
                    // Zydm pairs with discipline_code_2. It is set-typed, 6 to 7 characters long,
                    // and checked against the static list assigned below.
                    FieldNames=FieldNames+FieldNameList[2]+',';
                    FieldList[2]=new common.DataField();
                    FieldList[2].Name=FieldNameList[2];
                    FieldList[2].Title="专业代码";
                    FieldList[2].DataType=common.DataFieldType.DataFieldType_Set;
                    FieldList[2].Unique=true;
                    FieldList[2].Nullable=false;
                    FieldList[2].ReadOnly=false;
                    FieldList[2].HaveSpace=true;
                    FieldList[2].Length=7;
                    FieldList[2].MinLength=6;
                    // For a set-typed field, the value must be in common.YXcode.YXCodeList.
                    FieldList[2].MinValue=9999999;
                    FieldList[2].MaxValue=int.MaxValue;
                    // YXCodeList is a static member reached through its type name, so every
                    // bachelor's instance shares it.
                    FieldList[2].Sets=common.YXcode.YXCodeList;
                    FieldList[2].AutoTrim=true;
                    FieldList[2].AutoConvertHalfAngle=true;
                    FieldList[2].NeedBaseCheck=true;
                    FieldList[2].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 4 -----
                    FieldNameList[3]="Zymc";
                    // Zymc pairs with discipline_name_2. It is required and capped at 50
                    // characters.
                    FieldNames=FieldNames+FieldNameList[3]+',';
                    FieldList[3]=new common.DataField();
                    FieldList[3].Name=FieldNameList[3];
                    FieldList[3].Title="专业名称";
                    FieldList[3].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[3].Unique=true;
                    FieldList[3].Nullable=false;
                    FieldList[3].ReadOnly=false;
                    FieldList[3].HaveSpace=true;
                    FieldList[3].Length=50;
                    FieldList[3].MinLength=0;
                    FieldList[3].MinValue=0;
                    FieldList[3].MaxValue=int.MaxValue;
                    FieldList[3].Sets=null;
                    FieldList[3].AutoTrim=true;
                    FieldList[3].AutoConvertHalfAngle=false;
                    FieldList[3].NeedBaseCheck=true;
                    FieldList[3].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 5 -----
                    FieldNameList[4]="Zybz";
                    // Zybz pairs with speciality_note. It is nullable and capped at 50 characters.
                    FieldNames=FieldNames+FieldNameList[4]+',';
                    FieldList[4]=new common.DataField();
                    FieldList[4].Name=FieldNameList[4];
                    FieldList[4].Title="专业备注";
                    FieldList[4].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[4].Unique=true;
                    FieldList[4].Nullable=true;
                    FieldList[4].ReadOnly=false;
                    FieldList[4].HaveSpace=true;
                    FieldList[4].Length=50;
                    FieldList[4].MinLength=0;
                    FieldList[4].MinValue=0;
                    FieldList[4].MaxValue=int.MaxValue;
                    FieldList[4].Sets=null;
                    FieldList[4].AutoTrim=true;
                    FieldList[4].AutoConvertHalfAngle=false;
                    FieldList[4].NeedBaseCheck=true;
                    FieldList[4].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 6 -----
                    FieldNameList[5]="tjsypx";
                    // The lower-case name tjsypx pairs with rank. The indexer compares names
                    // case-insensitively, so this["TJSYPX"] still finds it. Unlike SCORE, AutoTrim
                    // is on here.
                    FieldNames=FieldNames+FieldNameList[5]+',';
                    FieldList[5]=new common.DataField();
                    FieldList[5].Name=FieldNameList[5];
                    FieldList[5].Title="推荐省优排序(纯数字序号)";
                    FieldList[5].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[5].Unique=true;
                    FieldList[5].Nullable=true;
                    FieldList[5].ReadOnly=false;
                    FieldList[5].HaveSpace=true;
                    FieldList[5].Length=6;
                    FieldList[5].MinLength=0;
                    FieldList[5].MinValue=0;
                    FieldList[5].MaxValue=int.MaxValue;
                    FieldList[5].Sets=null;
                    FieldList[5].AutoTrim=true;
                    FieldList[5].AutoConvertHalfAngle=true;
                    FieldList[5].NeedBaseCheck=true;
                    FieldList[5].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 7 -----
                    FieldNameList[6]="Zszy";
                    // Zszy pairs with self_speciality. The value must be one of this instance's
                    // YesOrNoList entries.
                    FieldNames=FieldNames+FieldNameList[6]+',';
                    FieldList[6]=new common.DataField();
                    FieldList[6].Name=FieldNameList[6];
                    FieldList[6].Title="是否为自设专业(填‘是’或‘否’)";
                    FieldList[6].DataType=common.DataFieldType.DataFieldType_Set;
                    FieldList[6].Unique=true;
                    FieldList[6].Nullable=false;
                    FieldList[6].ReadOnly=false;
                    FieldList[6].HaveSpace=false;
                    FieldList[6].Length=2;
                    FieldList[6].MinLength=0;
                    FieldList[6].MinValue=0;
                    FieldList[6].MaxValue=int.MaxValue;
                    // Shares YesOrNoList by reference. This branch has no SFYS, so Zszy is the
                    // only field using it here.
                    FieldList[6].Sets=YesOrNoList;
                    FieldList[6].AutoTrim=true;
                    FieldList[6].AutoConvertHalfAngle=false;
                    FieldList[6].NeedBaseCheck=true;
                    FieldList[6].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 8 -----
                    FieldNameList[7]="Dwdm";
                    // Dwdm pairs with company_code and is required.
                    FieldNames=FieldNames+FieldNameList[7]+',';
                    FieldList[7]=new common.DataField();
                    FieldList[7].Name=FieldNameList[7];
                    FieldList[7].Title="单位代码";
                    // This is a string type despite being a code. The five-character length, fixed
                    // by both Length and MinLength 5, is the only format rule here.
                    FieldList[7].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[7].Unique=true;
                    FieldList[7].Nullable=false;
                    FieldList[7].ReadOnly=false;
                    FieldList[7].HaveSpace=true;
                    FieldList[7].Length=5;
                    FieldList[7].MinLength=5;
                    FieldList[7].MinValue=0;
                    FieldList[7].MaxValue=int.MaxValue;
                    FieldList[7].Sets=null;
                    FieldList[7].AutoTrim=true;
                    FieldList[7].AutoConvertHalfAngle=true;
                    FieldList[7].NeedBaseCheck=true;
                    FieldList[7].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 9 -----
                    FieldNameList[8]="Dwmc";
                    // Dwmc pairs with company_name. It is required and capped at 50 characters.
                    FieldNames=FieldNames+FieldNameList[8]+',';
                    FieldList[8]=new common.DataField();
                    FieldList[8].Name=FieldNameList[8];
                    FieldList[8].Title="单位名称";
                    FieldList[8].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[8].Unique=true;
                    FieldList[8].Nullable=false;
                    FieldList[8].ReadOnly=false;
                    FieldList[8].HaveSpace=true;
                    FieldList[8].Length=50;
                    FieldList[8].MinLength=0;
                    FieldList[8].MinValue=0;
                    FieldList[8].MaxValue=int.MaxValue;
                    FieldList[8].Sets=null;
                    FieldList[8].AutoTrim=true;
                    FieldList[8].AutoConvertHalfAngle=false;
                    FieldList[8].NeedBaseCheck=true;
                    FieldList[8].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 10 -----
                    FieldNameList[9]="Yxsmc";
                    // Yxsmc pairs with dept_name. It is required and capped at 50 characters, and
                    // this column appears only in this branch.
                    FieldNames=FieldNames+FieldNameList[9]+',';
                    FieldList[9]=new common.DataField();
                    FieldList[9].Name=FieldNameList[9];
                    FieldList[9].Title="院系名称";
                    FieldList[9].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[9].Unique=true;
                    FieldList[9].Nullable=false;
                    FieldList[9].ReadOnly=false;
                    FieldList[9].HaveSpace=true;
                    FieldList[9].Length=50;
                    FieldList[9].MinLength=0;
                    FieldList[9].MinValue=0;
                    FieldList[9].MaxValue=int.MaxValue;
                    FieldList[9].Sets=null;
                    FieldList[9].AutoTrim=true;
                    FieldList[9].AutoConvertHalfAngle=false;
                    FieldList[9].NeedBaseCheck=true;
                    FieldList[9].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 11 -----
                    FieldNameList[10]="Xh";
                    // Xh pairs with auth_no and is the first displayFieldName entry. Unlike XH
                    // elsewhere, HaveSpace is true, and Unique stays false.
                    FieldNames=FieldNames+FieldNameList[10]+',';
                    FieldList[10]=new common.DataField();
                    FieldList[10].Name=FieldNameList[10];
                    FieldList[10].Title="学号";
                    FieldList[10].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[10].Unique=false;
                    FieldList[10].Nullable=false;
                    FieldList[10].ReadOnly=false;
                    FieldList[10].HaveSpace=true;
                    FieldList[10].Length=20;
                    // MinLength 2 rejects a one-character student number, unlike XH in the other
                    // branches.
                    FieldList[10].MinLength=2;
                    FieldList[10].MinValue=0;
                    FieldList[10].MaxValue=int.MaxValue;
                    FieldList[10].Sets=null;
                    FieldList[10].AutoTrim=true;
                    FieldList[10].AutoConvertHalfAngle=true;
                    FieldList[10].NeedBaseCheck=true;
                    FieldList[10].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;

                    //-------- 12 -----
                    FieldNameList[11]="Xm";
                    // Xm pairs with auth_realname. It allows 20 characters, double the ZZXM limit
                    // in the other branches.
                    FieldNames=FieldNames+FieldNameList[11]+',';
                    FieldList[11]=new common.DataField();
                    FieldList[11].Name=FieldNameList[11];
                    FieldList[11].Title="姓名";
                    FieldList[11].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[11].Unique=true;
                    FieldList[11].Nullable=false;
                    FieldList[11].ReadOnly=false;
                    FieldList[11].HaveSpace=true;
                    FieldList[11].Length=20;
                    FieldList[11].MinLength=0;
                    FieldList[11].MinValue=0;
                    FieldList[11].MaxValue=int.MaxValue;
                    FieldList[11].Sets=null;
                    FieldList[11].AutoTrim=true;
                    FieldList[11].AutoConvertHalfAngle=false;
                    FieldList[11].NeedBaseCheck=true;
                    FieldList[11].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 13 -----
                    FieldNameList[12]="Dsxm";
                    // Dsxm pairs with tutor. It allows 20 characters, double DSXM elsewhere.
                    FieldNames=FieldNames+FieldNameList[12]+',';
                    FieldList[12]=new common.DataField();
                    FieldList[12].Name=FieldNameList[12];
                    FieldList[12].Title="导师姓名";
                    FieldList[12].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[12].Unique=true;
                    FieldList[12].Nullable=false;
                    FieldList[12].ReadOnly=false;
                    FieldList[12].HaveSpace=true;
                    FieldList[12].Length=20;
                    FieldList[12].MinLength=0;
                    FieldList[12].MinValue=0;
                    FieldList[12].MaxValue=int.MaxValue;
                    FieldList[12].Sets=null;
                    FieldList[12].AutoTrim=true;
                    FieldList[12].AutoConvertHalfAngle=false;
                    FieldList[12].NeedBaseCheck=true;
                    FieldList[12].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 14 -----
                    FieldNameList[13]="Lwmc";
                    // Lwmc pairs with paper_title, a single title column, and allows 254
                    // characters. It is the third displayFieldName entry.
                    FieldNames=FieldNames+FieldNameList[13]+',';
                    FieldList[13]=new common.DataField();
                    FieldList[13].Name=FieldNameList[13];
                    FieldList[13].Title="论文名称";
                    FieldList[13].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[13].Unique=true;
                    FieldList[13].Nullable=false;
                    FieldList[13].ReadOnly=false;
                    FieldList[13].HaveSpace=true;
                    FieldList[13].Length=254;
                    FieldList[13].MinLength=0;
                    FieldList[13].MinValue=0;
                    FieldList[13].MaxValue=int.MaxValue;
                    FieldList[13].Sets=null;
                    FieldList[13].AutoTrim=true;
                    FieldList[13].AutoConvertHalfAngle=false;
                    FieldList[13].NeedBaseCheck=true;
                    FieldList[13].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 15 -----
                    FieldNameList[14]="PDF_FILE";
                    // PDF_FILE pairs with pdf_file_path and selects the PDF_FILE extra check. This
                    // branch has no DOC_FILE field.
                    FieldNames=FieldNames+FieldNameList[14]+',';
                    FieldList[14]=new common.DataField();
                    FieldList[14].Name=FieldNameList[14];
                    FieldList[14].Title="论文pdf文件名";
                    FieldList[14].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[14].Unique=false;
                    FieldList[14].Nullable=false;
                    FieldList[14].ReadOnly=false;
                    FieldList[14].HaveSpace=true;
                    FieldList[14].Length=254;
                    FieldList[14].MinLength=0;
                    FieldList[14].MinValue=0;
                    FieldList[14].MaxValue=int.MaxValue;
                    FieldList[14].Sets=null;
                    FieldList[14].AutoTrim=true;
                    FieldList[14].AutoConvertHalfAngle=false;
                    FieldList[14].NeedBaseCheck=true;
                    FieldList[14].MoreCheckFieldName=common.MoreCheckFieldNameList.PDF_FILE;

                    //-------- 16 -----
                    FieldNameList[15]="KEY_CN";
                    // KEY_CN pairs with cn_keywords and is required, as in the master's branch.
                    FieldNames=FieldNames+FieldNameList[15]+',';
                    FieldList[15]=new common.DataField();
                    FieldList[15].Name=FieldNameList[15];
                    FieldList[15].Title="中文关键字";
                    FieldList[15].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[15].Unique=true;
                    FieldList[15].Nullable=false;
                    FieldList[15].ReadOnly=false;
                    FieldList[15].HaveSpace=true;
                    FieldList[15].Length=254;
                    FieldList[15].MinLength=0;
                    FieldList[15].MinValue=0;
                    FieldList[15].MaxValue=int.MaxValue;
                    FieldList[15].Sets=null;
                    FieldList[15].AutoTrim=true;
                    FieldList[15].AutoConvertHalfAngle=false;
                    FieldList[15].NeedBaseCheck=true;
                    FieldList[15].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 17 -----
                    FieldNameList[16]="KEY_EN";
                    // KEY_EN pairs with en_keywords and is required.
                    FieldNames=FieldNames+FieldNameList[16]+',';
                    FieldList[16]=new common.DataField();
                    FieldList[16].Name=FieldNameList[16];
                    FieldList[16].Title="英文关键字";
                    FieldList[16].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[16].Unique=true;
                    FieldList[16].Nullable=false;
                    FieldList[16].ReadOnly=false;
                    FieldList[16].HaveSpace=true;
                    FieldList[16].Length=254;
                    FieldList[16].MinLength=0;
                    FieldList[16].MinValue=0;
                    FieldList[16].MaxValue=int.MaxValue;
                    FieldList[16].Sets=null;
                    FieldList[16].AutoTrim=true;
                    FieldList[16].AutoConvertHalfAngle=false;
                    FieldList[16].NeedBaseCheck=true;
                    FieldList[16].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 18 -----
                    FieldNameList[17]="PAGES";
                    // PAGES pairs with total_pages. AutoTrim is off, as with PAGES in the other
                    // branches.
                    FieldNames=FieldNames+FieldNameList[17]+',';
                    FieldList[17]=new common.DataField();
                    FieldList[17].Name=FieldNameList[17];
                    FieldList[17].Title="论文页数";
                    FieldList[17].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[17].Unique=true;
                    FieldList[17].Nullable=true;
                    FieldList[17].ReadOnly=false;
                    FieldList[17].HaveSpace=true;
                    FieldList[17].Length=6;
                    FieldList[17].MinLength=0;
                    FieldList[17].MinValue=0;
                    FieldList[17].MaxValue=int.MaxValue;
                    FieldList[17].Sets=null;
                    FieldList[17].AutoTrim=false;
                    FieldList[17].AutoConvertHalfAngle=true;
                    FieldList[17].NeedBaseCheck=true;
                    FieldList[17].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 19 -----
                    FieldNameList[18]="BZ";
                    // BZ pairs with note, the 19th and last column. It is capped at 50 characters,
                    // half the note limit of the other branches.
                    FieldNames=FieldNames+FieldNameList[18]+',';
                    FieldList[18]=new common.DataField();
                    FieldList[18].Name=FieldNameList[18];
                    FieldList[18].Title="备注";
                    FieldList[18].DataType=common.DataFieldType.DataFieldType_Str;
                    FieldList[18].Unique=true;
                    FieldList[18].Nullable=true;
                    FieldList[18].ReadOnly=false;
                    FieldList[18].HaveSpace=true;
                    FieldList[18].Length=50;
                    FieldList[18].MinLength=0;
                    FieldList[18].MinValue=0;
                    FieldList[18].MaxValue=0;
                    FieldList[18].Sets=null;
                    FieldList[18].AutoTrim=true;
                    FieldList[18].AutoConvertHalfAngle=false;
                    FieldList[18].NeedBaseCheck=true;
                    FieldList[18].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------- 20 -----
                    FieldNameList[19]="ROW_NO";
                    // ROW_NO is the 20th name, filling index 19 of the FieldCountX arrays.
                    FieldNames=FieldNames+FieldNameList[19]+',';
                    FieldList[19]=new common.DataField();
                    FieldList[19].Name=FieldNameList[19];
                    FieldList[19].Title="行号";
                    FieldList[19].DataType=common.DataFieldType.DataFieldType_Int;
                    FieldList[19].Unique=true;
                    // Nullable here, unlike ROW_NO in the doctoral and master's branches.
                    FieldList[19].Nullable=true;
                    FieldList[19].ReadOnly=true;
                    FieldList[19].HaveSpace=true;
                    FieldList[19].Length=100;
                    FieldList[19].MinLength=0;
                    FieldList[19].MinValue=0;
                    FieldList[19].MaxValue=0;
                    FieldList[19].Sets=null;
                    FieldList[19].AutoTrim=true;
                    FieldList[19].AutoConvertHalfAngle=false;
                    FieldList[19].NeedBaseCheck=false;
                    FieldList[19].MoreCheckFieldName=common.MoreCheckFieldNameList.NO_MORE_CHECK;
                    //-------------------------
                    FieldNames=FieldNames.Substring(0,FieldNames.Length-1);
                    // Ends the bachelor's case.
                    break;
                default:
                    // Only FieldList is set here. displayFieldName also stays null, so every
                    // member that reads these fields must handle an unrecognised type.
                    FieldList=null;
                    break;
            }
        }

        // 根据字段名取字段
        public common.DataField this[string fieldName] {
            // Looks up a field by name with a case-insensitive linear scan, returning the first
            // match. An unknown name returns a new default DataField, not null, so callers cannot
            // tell a miss by a null check. A null fieldName throws, and so does an unset
            // FieldNameList (from a bad paper type).
            get {
                // The bound is FieldNameList.Length, not FieldList.Length. That works because
                // every branch allocates both arrays with the same size.
                for (int i=0; i<this.FieldNameList.Length; i++) {
                    // ToLower uses the current culture. Names here are ASCII, so the comparison
                    // behaves as ordinal for them.
                    if (this.FieldNameList[i].ToLower()==fieldName.ToLower()) {
                        // Returns the stored instance itself, so a caller that changes the
                        // returned object changes the rule for every later lookup on this Papers.
                        return this.FieldList[i];
                    }
                }
                // Builds a fresh DataField on every miss. Two misses never return the same object,
                // and changing one has no effect on the table.
                return new common.DataField();
            }
        }
        /// <summary>
        /// Assigned only in the three valid constructor branches. Column order must match FieldList
        /// positions.
        /// </summary>
        public string MysqlFieldNames;           // MySql数据库字段列表(英文-基本字段)
        /// <summary>
        /// Assigned alongside MysqlFieldNames in each valid branch and left null for an
        /// unrecognised type.
        /// </summary>
        public string MysqlTableName;               // MySql数据库表名
    }
}
