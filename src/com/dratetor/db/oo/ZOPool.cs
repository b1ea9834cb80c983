/*
 * Keeps one process-wide table of DBZOAction objects keyed by their HashCodeID_Unique string. It
 * offers add-or-replace, remove, lookup and membership checks, and stores an expiry interval.
 */
using System;
using System.Collections;

using com.dratetor.framework.action;
namespace com.dratetor.db.oo
{
	internal class  ZOPool
	{
		private static Hashtable mobjZOPool = new Hashtable();
		private static long mlngZOExpireInterval = 30;
		
		public ZOPool()
		{
			
		}
		public static long ZOExpireInterval
		{
			set{mlngZOExpireInterval=value;}
			get{
				return mlngZOExpireInterval;}
		}
	
		public static void addZOPool(DBZOAction pobjDBZOAction)
		{
			if(pobjDBZOAction!=null&&mobjZOPool!=null)
			{
				lock(mobjZOPool)
				{
					//if data object is new,put it to pool
					if(!mobjZOPool.ContainsKey(pobjDBZOAction.HashCodeID_Unique))
					{
						mobjZOPool.Add(pobjDBZOAction.HashCodeID_Unique, pobjDBZOAction);
					}else
					{
						//exist....remove it and push new  
						removeZOPool(pobjDBZOAction.HashCodeID_Unique);
						// Hashtable.Add throws on a duplicate key, so the existing entry is
						// removed first. removeZOPool locks the same object, and the lock
						// re-enters on this thread.
						mobjZOPool.Add(pobjDBZOAction.HashCodeID_Unique, pobjDBZOAction);
					}
				}
			}
		}
		public static void removeZOPool(String pstrHashCodeID_Unique)
		{
			lock(mobjZOPool)
			{
				mobjZOPool.Remove(pstrHashCodeID_Unique);
			}
			
		}
		/// <summary>
		/// The Hashtable indexer yields null for an absent key, so a missing id returns null.
		/// </summary>
		public static DBZOAction getZOPool(String pstrHashCodeID_Unique)
		{
			return (DBZOAction)mobjZOPool[pstrHashCodeID_Unique];
		}
		public static bool IsPO(String pstrHashCodeID_Unique)
		{
			return mobjZOPool.ContainsKey(pstrHashCodeID_Unique);
		}
	}
}
