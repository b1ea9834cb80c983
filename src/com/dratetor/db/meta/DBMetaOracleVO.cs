using System;

namespace com.dratetor.db.meta
{
	/// <summary>
	/// Summary description for DBMetaOracleVO.
	/// </summary>
	public class DBMetaOracleVO
	{
//		TABLE_NAME    VARCHAR2(30)    含数据列的表的名称                                        
//		COLUMN_NAME   VARCHAR2(30)        列的名称                                        
//		DATA_TYPE   VARCHAR2(106)        列的数据类型                                        
//		DATA_TYPE_MOD   VARCHAR2(30)        一起形成数据类型的数据类型修饰符                                        
//		DATA_TYPE_OWNER   VARCHAR2(30)        列数据类型的所有者，如果列有 Oracle 内置 的数据类型则不起作用                                        
//		DATA_LENGTH   NUMBER        列的长度（用字节表示）                                        
//		DATA_PRECISION   NUMBER        列的十进制精度，作为数据类型的数字，除此之外为空                                         
//		DATA_SCALE   NUMBER        列的数值范围，作为数据类型的“数字”，除此之外为空                                         
//		NULLABLE   VARCHAR2(1)        NOT NULL，中列存在则包含关键字 Y；NOT NULL，存在于中列则包含关键字 N                                         
//		COLUMN_ID   NUMBER        列序号                                         
//		DEFAULT_LENGTH   NUMBER        列的默认值长度                                         
//		DATA_DEFAULT   LONG        列的默认值                                      
//		NUM_DISTINCT   NUMBER        不同值的数量                                      
//		LOW_VALUE   RAW(32)        列中的最小值                                      
//		HIGH_VALUE   RAW(32)        列中的最大值                                      
//		DENSITY   NUMBER        选择密度（具有选择性的列的选择性）                                    
//		NUM_NULLS   NUMBER        列中的空值数量                                      
//		NUM_BUCKETS   NUMBER        列上直方图中桶（bucket）的数量                                      
//		LAST_ANALYZED   DATE        分析统计信息的最近日期                                      
//		SAMPLE_SIZE   NUMBER        具有统计值的样本的大小                                      
//		CHARACTER_SET_NAME   VARCHAR2(44)        字符集名称                                      
//		CHAR_COL_DECL_LENGTH   NUMBER        声明字符列的长度                                      
//		GLOBAL_STATS   VARCHAR2(3)        统计是否从 ANALYZE TABLE ... ESTIMATE STATISTICS 中统计（YES）或者从用户统计中统计（NO）                                     
//		USER_STATS   VARCHAR2(3)        是否直接由用户设置或者仅由 DBMS_STATS 统计包设置 ：YES/NO                                    
//		AVG_COL_LEN   NUMBER        存储一行中的此列所需的字节的平均数（NULL 不具有长度）
//		CHARL_LENGTH   NUMBER        表达声明长度中的列的长度（以字符作为单位）  
//		CHARUSED   VARCHAR2(1)        该列是否使用"声明字符长度"（B）或者服从"字符字节长度"（C）
//		V80_FMT_IMAGE   VARCHAR2(3)        列数据是否采用 8.0 图像格式 (YES/NO)                                           
//		DATA_UPGRADED   VARCHAR2(3)        数据是否已经被升级 (YES/NO)
//		COMMENTS 注释信息         JUNIT表的注释息
//
// 
		/// <summary>
		/// 含数据列的表的名称 
		/// </summary>
		public string TABLE_NAME="";
		/// <summary>
		/// 列的名称 
		/// </summary>
		public string COLUMN_NAME="";
		/// <summary>
		/// 列的数据类型 
		/// </summary>
		public string DATA_TYPE="";
		/// <summary>
		/// 一起形成数据类型的数据类型修饰符  
		/// </summary>
		public string DATA_TYPE_MOD="";
		/// <summary>
		/// 列数据类型的所有者，如果列有 Oracle 内置  
		/// </summary>
		public string DATA_TYPE_OWNER="";
		/// <summary>
		/// 列的长度（用字节表示）  
		/// </summary>
		public long DATA_LENGTH=0;
		/// <summary>
		/// 列的十进制精度，作为数据类型的数字，除此之外为空
		/// </summary>
		public long DATA_PRECISION=0;
		/// <summary>
		/// 列的数值范围，作为数据类型的“数字”，除此之外为空
		/// </summary>
		public long DATA_SCALE=0;
		/// <summary>
		/// NOT NULL，中列存在则包含关键字 Y；NOT NULL，存在于中列则包含关键字 N
		/// </summary>
		public string NULLABLE="";
		/// <summary>
		/// 列序号  
		/// </summary>
		public long COLUMN_ID=0;
		/// <summary>
		/// 列的默认值长度 
		/// </summary>
		public long DEFAULT_LENGTH=0;
		/// <summary>
		/// 列的默认值 
		/// </summary>
		public string DATA_DEFAULT="";
		/// <summary>
		/// 不同值的数量 
		/// </summary>
		public long NUM_DISTINCT=0;
		/// <summary>
		/// 列中的最小值
		/// </summary>
		public byte[] LOW_VALUE=new byte[0];
		/// <summary>
		/// 列中的最大值
		/// </summary>
		public byte[] HIGH_VALUE=new byte[0];
		/// <summary>
		/// 选择密度（具有选择性的列的选择性）
		/// </summary>
		public double DENSITY=0;
		/// <summary>
		/// 列中的空值数量  
		/// </summary>
		public long NUM_NULLS=0;
		/// <summary>
		/// 列上直方图中桶（bucket）的数量 
		/// </summary>
		public long NUM_BUCKETS=0;
		/// <summary>
		/// 分析统计信息的最近日期 
		/// </summary>
		public DateTime LAST_ANALYZED=DateTime.Now;
		/// <summary>
		/// 具有统计值的样本的大小
		/// </summary>
		public long SAMPLE_SIZE=0;
		/// <summary>
		/// 字符集名称 
		/// </summary>
		public string CHARACTER_SET_NAME="";
		/// <summary>
		/// 声明字符列的长度  
		/// </summary>
		public long CHAR_COL_DECL_LENGTH=0;
		/// <summary>
		/// 统计是否从 ANALYZE TABLE ... ESTIMATE STATISTICS 
		/// </summary>
		public string GLOBAL_STATS="";
		/// <summary>
		/// 是否直接由用户设置或者仅由 DBMS_STATS
		/// </summary>
		public string USER_STATS="";
		/// <summary>
		/// 存储一行中的此列所需的字节的平均数（NULL 不具有长度
		/// </summary>
		public long AVG_COL_LEN=0;
		/// <summary>
		/// 表达声明长度中的列的长度（以字符作为单位）  
		/// </summary>
		public long CHAR_LENGTH=0;
		/// <summary>
		/// 该列是否使用"声明字符长度"（B）或者服从"字符字节长度"（C）
		/// </summary>
		public string CHAR_USED="";
		/// <summary>
		/// 列数据是否采用 8.0 图像格式 (YES/NO)  
		/// </summary>
		public string V80_FMT_IMAGE="";
		/// <summary>
		/// 数据是否已经被升级 (YES/NO) 
		/// </summary>
		public string DATA_UPGRADED="";
		/// <summary>
		/// JUNIT表的注释信息
		/// </summary>
		public string COMMENTS="";
		/// <summary>
		/// Table的注释信???
		/// </summary>
		public string TABLECOMMENT="";
		
		/// <summary>
		/// 列的值??? 
		/// </summary>
		public object VALUE=null;
	}
}
