/*
 * Gives each instance a random 128-character id that ZOPool does not yet hold, along with a table
 * name and a creation time. The finalizer removes the pool entry for that id if one exists, so
 * entries keyed by this id are cleared when the object is finalized.
 */
using System;
using com.dratetor.util;
using com.dratetor.db.oo;

namespace com.dratetor.framework.action
{
	/// <summary>
	/// DBZAction の概要の説明です。
	/// </summary>
	public class DBZOAction
	{
        private string mstrTableName = "";
        private string mstrHashCodeID_Unique = "";
        /// <summary>
        /// Set when the object is built; the internal setter allows it to be replaced later.
        /// </summary>
        private DateTime mobjObjectCreateTime = DateTime.Now;

		public DBZOAction()
		{
            GetHashCodeID_Unique();
        }

        ~DBZOAction()
        {
            //コレクション削除
            if (ZOPool.IsPO(mstrHashCodeID_Unique))
            {
                ZOPool.removeZOPool(mstrHashCodeID_Unique);
            }
        }

        /// <summary>
        /// 対象テーブル値
        /// </summary>
        /// <param name="tablename"></param>
        public void SetTableName(string tablename)
        {
            mstrTableName = tablename;
        }

        /// <summary>
        /// 対象テーブル値
        /// </summary>
        /// <returns></returns>
        public string GetTableName()
        {
            return mstrTableName;
        }

        /// <summary>
        /// 対象HashCodeID_Unique値
        /// </summary>
        internal string HashCodeID_Unique
        {
            get
            {
                return mstrHashCodeID_Unique;
            }
        }

        /// <summary>
        /// アクションオブジェクト生成時、
        /// この場合には、オブジェクト生成時だけで、
        /// OnObjectCreate関数を使って、事前オブジェクト保存、復旧することなどのために
        /// 対象HashCodeID_Unique値
        /// 対象データベーステーブル情報
        /// </summary>
        internal DateTime ObjectCreateTime
        {
            get
            {
                return mobjObjectCreateTime;
            }
            set
            {
                mobjObjectCreateTime = value;
            }
        }

        /// <summary>
        /// mstrHashCodeID_Unique　取得
        /// </summary>
        private void GetHashCodeID_Unique()
        {
            string HashCodeID_Unique = "";
            do
            {
                // Draws again while ZOPool already holds the id; the chosen id is only checked
                // here and is not added to the pool.
                HashCodeID_Unique = RandomUtil.StringValue(128);
            } while (ZOPool.IsPO(HashCodeID_Unique));

            this.mstrHashCodeID_Unique = HashCodeID_Unique;
        }
    }
}
