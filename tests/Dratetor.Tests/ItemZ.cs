using System;

namespace com.dratetor.test
{
	/// <summary>
	/// A Z bean of the shape DBSQL and NUAssert read: a DIRTY flag per property, a KEY holding
	/// the key values with its own DIRTY flags, and GetTableName.
	/// </summary>
	public class ItemZ
	{
		public class Dirty
		{
			public bool ID;
			public bool NAME;
			public bool PRICE;
			public bool CREATED;
		}

		public class Key
		{
			public Dirty DIRTY = new Dirty();
			public int ID { get; set; }
			public string NAME { get; set; }
			public decimal PRICE { get; set; }
			public DateTime CREATED { get; set; }
		}

		public Dirty DIRTY = new Dirty();
		public Key KEY = new Key();
		public int ID { get; set; }
		public string NAME { get; set; }
		public decimal PRICE { get; set; }
		public DateTime CREATED { get; set; }

		public string GetTableName()
		{
			return "ITEM";
		}
	}
}
