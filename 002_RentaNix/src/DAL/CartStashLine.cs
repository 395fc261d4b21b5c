/*
 * Maps one row of dbo.CartStashLine and holds a reference to the CartStash it belongs to. Column
 * setters follow the same pattern as the parent: they skip equal values and otherwise raise
 * changing, write and raise changed. The CartStashID key and the CartStash reference are kept
 * consistent. The key cannot be set directly once the reference has a value, and setting the
 * reference moves the line between parent line sets and copies the parent's key. The CartStash
 * property carries no DataMember, so serializing a line does not write its parent.
 */
namespace RentaNix.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	
	/// <summary>
	/// There are no comments for RentaNix.DAL.CartStashLine in the schema.
	/// </summary>
	[Table(Name="dbo.CartStashLine")]
	[DataContract()]
	public class CartStashLine : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _CartStashLineID;
		
		private long _CartStashID;
		
		private string _ContactID;
		
		private string _Mfg;
		
		private string _Item;
		
		private string _ItemDesc;
		
		private double _QtyOrd;
		
		private string _UM;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _Ext;
		
		private string _CostCode;
		
		private string _Taxable;
		
		private string _ItemNotes;
		
		private System.Nullable<int> _ReqLine;
		
		private string _Cat;

		/// <summary>
		/// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false until
		/// something is loaded or assigned.
		/// </summary>
		private EntityRef<CartStash> _CartStash;

		public CartStashLine()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// The database generates the identity, and AutoSync.OnInsert writes it back after insert,
		/// so it is 0 before submit.
		/// </summary>
		[Column(Storage="_CartStashLineID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=1)]
		public long CartStashLineID
		{
			get
			{
				return this._CartStashLineID;
			}
			set
			{
				if ((this._CartStashLineID != value))
				{
					this.SendPropertyChanging();
					this._CartStashLineID = value;
					this.SendPropertyChanged("CartStashLineID");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to CartStash.CartStashID. It normally changes through the CartStash
		/// property, which writes _CartStashID directly.
		/// </summary>
		[Column(Storage="_CartStashID", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
		public long CartStashID
		{
			get
			{
				return this._CartStashID;
			}
			set
			{
				if ((this._CartStashID != value))
				{
					// Blocks the key from diverging from the reference. For example, with the line
					// attached to stash 7, setting CartStashID to 9 throws, while setting it to 7
					// passes the equality check and does nothing.
					if (this._CartStash.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CartStashID = value;
					this.SendPropertyChanged("CartStashID");
				}
			}
		}
		
		[Column(Storage="_ContactID", DbType="VarChar(15) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
		public string ContactID
		{
			get
			{
				return this._ContactID;
			}
			set
			{
				if ((this._ContactID != value))
				{
					this.SendPropertyChanging();
					this._ContactID = value;
					this.SendPropertyChanged("ContactID");
				}
			}
		}
		
		[Column(Storage="_Mfg", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=4)]
		public string Mfg
		{
			get
			{
				return this._Mfg;
			}
			set
			{
				if ((this._Mfg != value))
				{
					this.SendPropertyChanging();
					this._Mfg = value;
					this.SendPropertyChanged("Mfg");
				}
			}
		}
		
		[Column(Storage="_Item", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public string Item
		{
			get
			{
				return this._Item;
			}
			set
			{
				if ((this._Item != value))
				{
					this.SendPropertyChanging();
					this._Item = value;
					this.SendPropertyChanged("Item");
				}
			}
		}
		
		[Column(Storage="_ItemDesc", DbType="VarChar(60) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public string ItemDesc
		{
			get
			{
				return this._ItemDesc;
			}
			set
			{
				if ((this._ItemDesc != value))
				{
					this.SendPropertyChanging();
					this._ItemDesc = value;
					this.SendPropertyChanged("ItemDesc");
				}
			}
		}
		
		/// <summary>
		/// Stored as a double, so the change check is an exact floating-point comparison: 0.1 + 0.2
		/// differs from 0.3 and counts as a change.
		/// </summary>
		[Column(Storage="_QtyOrd", DbType="Float NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
		public double QtyOrd
		{
			get
			{
				return this._QtyOrd;
			}
			set
			{
				if ((this._QtyOrd != value))
				{
					this.SendPropertyChanging();
					this._QtyOrd = value;
					this.SendPropertyChanged("QtyOrd");
				}
			}
		}
		
		[Column(Storage="_UM", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
		public string UM
		{
			get
			{
				return this._UM;
			}
			set
			{
				if ((this._UM != value))
				{
					this.SendPropertyChanging();
					this._UM = value;
					this.SendPropertyChanged("UM");
				}
			}
		}
		
		[Column(Storage="_Price", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		/// <summary>
		/// Stored exactly as given; this class derives no value for it from Price or QtyOrd.
		/// </summary>
		[Column(Storage="_Ext", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=10)]
		public System.Nullable<decimal> Ext
		{
			get
			{
				return this._Ext;
			}
			set
			{
				if ((this._Ext != value))
				{
					this.SendPropertyChanging();
					this._Ext = value;
					this.SendPropertyChanged("Ext");
				}
			}
		}
		
		[Column(Storage="_CostCode", DbType="VarChar(9)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=11)]
		public string CostCode
		{
			get
			{
				return this._CostCode;
			}
			set
			{
				if ((this._CostCode != value))
				{
					this.SendPropertyChanging();
					this._CostCode = value;
					this.SendPropertyChanged("CostCode");
				}
			}
		}
		
		[Column(Storage="_Taxable", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=12)]
		public string Taxable
		{
			get
			{
				return this._Taxable;
			}
			set
			{
				if ((this._Taxable != value))
				{
					this.SendPropertyChanging();
					this._Taxable = value;
					this.SendPropertyChanged("Taxable");
				}
			}
		}
		
		[Column(Storage="_ItemNotes", DbType="VarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=13)]
		public string ItemNotes
		{
			get
			{
				return this._ItemNotes;
			}
			set
			{
				if ((this._ItemNotes != value))
				{
					this.SendPropertyChanging();
					this._ItemNotes = value;
					this.SendPropertyChanged("ItemNotes");
				}
			}
		}
		
		[Column(Storage="_ReqLine", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=14)]
		public System.Nullable<int> ReqLine
		{
			get
			{
				return this._ReqLine;
			}
			set
			{
				if ((this._ReqLine != value))
				{
					this.SendPropertyChanging();
					this._ReqLine = value;
					this.SendPropertyChanged("ReqLine");
				}
			}
		}
		
		[Column(Storage="_Cat", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=15)]
		public string Cat
		{
			get
			{
				return this._Cat;
			}
			set
			{
				if ((this._Cat != value))
				{
					this.SendPropertyChanging();
					this._Cat = value;
					this.SendPropertyChanged("Cat");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the one holding CartStashID. With no DataMember, the
		/// parent is not serialized with the line, so a serialized CartStash's lines do not lead
		/// back to it.
		/// </summary>
		[Association(Name="CartStash_CartStashLine", Storage="_CartStash", ThisKey="CartStashID", OtherKey="CartStashID", IsForeignKey=true)]
		public CartStash CartStash
		{
			get
			{
				return this._CartStash.Entity;
			}
			set
			{
				CartStash previousValue = this._CartStash.Entity;
				// Also proceeds when the value is unchanged but nothing was loaded or assigned
				// yet. For example, assigning null to a fresh line still marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._CartStash.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The entity is cleared before Remove. Remove runs the old parent's detach
						// callback, which sets CartStash to null again, and that nested call finds
						// null equal to null with a value already assigned, so it returns at once
						// instead of recursing.
						this._CartStash.Entity = null;
						previousValue.CartStashLines.Remove(this);
					}
					// Assigned before Add for the same reason. The parent's attach callback sets
					// CartStash back to this same parent, which is then a no-op.
					this._CartStash.Entity = value;
					if ((value != null))
					{
						value.CartStashLines.Add(this);
						// Writes the field directly, bypassing the CartStashID setter, which would
						// throw now that the reference has a value. A parent not yet inserted
						// still has ID 0, and it only gets its real key after AutoSync.
						this._CartStashID = value.CartStashID;
					}
					else
					{
						// A detached line is left with key 0.
						this._CartStashID = default(long);
					}
					this.SendPropertyChanged("CartStash");
				}
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			// The constructor is skipped during deserialization, so this resets the reference to
			// its empty default.
			this.Initialize();
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void Initialize()
		{
			this._CartStash = default(EntityRef<CartStash>);
		}
	}
}
#pragma warning restore 1591
