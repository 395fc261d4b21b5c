/*
 * Maps one row of the dbo.CartStash table to an object that LINQ to SQL can track and that
 * DataContractSerializer can serialize, along with the set of CartStashLine rows that share its
 * CartStashID. Each column setter does nothing when the new value equals the old one. Otherwise it
 * raises PropertyChanging, writes the field and then raises PropertyChanged, so listeners see the
 * old state before it is overwritten. The CartStashLines set is built in Initialize with attach
 * and detach callbacks, which keep each line's CartStash reference in step with membership.
 * OnSerializing and OnSerialized toggle a flag that stops serialization from pulling in lines that
 * were never loaded.
 */
namespace RentaNix.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;
	
	/// <summary>
	/// There are no comments for RentaNix.DAL.CartStash in the schema.
	/// </summary>
	[Table(Name="dbo.CartStash")]
	[DataContract()]
	public class CartStash : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is reused for every PropertyChanging raise, so no allocation happens per
		/// set. Its empty name does not tell a listener which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _CartStashID;
		
		private string _ContactID;
		
		private System.Nullable<System.DateTime> _EntDate;
		
		private string _Buyer;
		
		private string _Via;
		
		private string _Fob;
		
		private string _Job;
		
		private string _JobPhase;
		
		private System.Nullable<System.DateTime> _ShipDate;
		
		private string _Name;
		
		private string _Add1;
		
		private string _Add2;
		
		private string _City;
		
		private string _State;
		
		private string _Zip;
		
		private string _Attn;
		
		private string _Phone;
		
		private string _WorkOrd;
		
		private string _Requisition;
		
		private string _Message;
		
		private string _PurchasingMsg;
		
		private string _PODesc;
		
		private string _StashDesc;
		
		/// <summary>
		/// Created in Initialize rather than inline, so that both the constructor path and the
		/// deserialization path end up with a set that has the callbacks wired.
		/// </summary>
		private EntitySet<CartStashLine> _CartStashLines;
		
		/// <summary>
		/// True only between OnSerializing and OnSerialized. The CartStashLines getter reads it to
		/// decide whether to hide an unloaded set.
		/// </summary>
		private bool serializing;

		public CartStash()
		{
			this.Initialize();
		}

		/// <summary>
		/// The database generates the identity. AutoSync.OnInsert copies the new value back into
		/// this property after an insert, so a new CartStash reads 0 until it is submitted.
		/// UpdateCheck.Never, used on every column here, keeps the column out of the optimistic
		/// concurrency check on update.
		/// </summary>
		[Column(Storage="_CartStashID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=1)]
		public long CartStashID
		{
			get
			{
				return this._CartStashID;
			}
			set
			{
				// Assigning the same value raises no events, so the change tracker does not see
				// the entity as modified.
				if ((this._CartStashID != value))
				{
					// Raised before the write so that a tracker listening to PropertyChanging can
					// record the entity's state while the old value is still present.
					this.SendPropertyChanging();
					this._CartStashID = value;
					this.SendPropertyChanged("CartStashID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL mark this column as required. The setter itself still
		/// accepts null, so the database only rejects it at submit time.
		/// </summary>
		[Column(Storage="_ContactID", DbType="VarChar(15) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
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
		
		[Column(Storage="_EntDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
		public System.Nullable<System.DateTime> EntDate
		{
			get
			{
				return this._EntDate;
			}
			set
			{
				// Nullable comparison: null against a date counts as a change, and null against
				// null does not.
				if ((this._EntDate != value))
				{
					this.SendPropertyChanging();
					this._EntDate = value;
					this.SendPropertyChanged("EntDate");
				}
			}
		}
		
		/// <summary>
		/// The VarChar length in DbType describes the database column. The setter checks no length,
		/// so a too-long string is only caught by the database.
		/// </summary>
		[Column(Storage="_Buyer", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=4)]
		public string Buyer
		{
			get
			{
				return this._Buyer;
			}
			set
			{
				if ((this._Buyer != value))
				{
					this.SendPropertyChanging();
					this._Buyer = value;
					this.SendPropertyChanged("Buyer");
				}
			}
		}
		
		[Column(Storage="_Via", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public string Via
		{
			get
			{
				return this._Via;
			}
			set
			{
				if ((this._Via != value))
				{
					this.SendPropertyChanging();
					this._Via = value;
					this.SendPropertyChanged("Via");
				}
			}
		}
		
		[Column(Storage="_Fob", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public string Fob
		{
			get
			{
				return this._Fob;
			}
			set
			{
				if ((this._Fob != value))
				{
					this.SendPropertyChanging();
					this._Fob = value;
					this.SendPropertyChanged("Fob");
				}
			}
		}
		
		[Column(Storage="_Job", DbType="VarChar(12)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
		public string Job
		{
			get
			{
				return this._Job;
			}
			set
			{
				if ((this._Job != value))
				{
					this.SendPropertyChanging();
					this._Job = value;
					this.SendPropertyChanged("Job");
				}
			}
		}
		
		[Column(Storage="_JobPhase", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
		public string JobPhase
		{
			get
			{
				return this._JobPhase;
			}
			set
			{
				if ((this._JobPhase != value))
				{
					this.SendPropertyChanging();
					this._JobPhase = value;
					this.SendPropertyChanged("JobPhase");
				}
			}
		}
		
		[Column(Storage="_ShipDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
		public System.Nullable<System.DateTime> ShipDate
		{
			get
			{
				return this._ShipDate;
			}
			set
			{
				if ((this._ShipDate != value))
				{
					this.SendPropertyChanging();
					this._ShipDate = value;
					this.SendPropertyChanged("ShipDate");
				}
			}
		}
		
		[Column(Storage="_Name", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=10)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[Column(Storage="_Add1", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=11)]
		public string Add1
		{
			get
			{
				return this._Add1;
			}
			set
			{
				if ((this._Add1 != value))
				{
					this.SendPropertyChanging();
					this._Add1 = value;
					this.SendPropertyChanged("Add1");
				}
			}
		}
		
		[Column(Storage="_Add2", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=12)]
		public string Add2
		{
			get
			{
				return this._Add2;
			}
			set
			{
				if ((this._Add2 != value))
				{
					this.SendPropertyChanging();
					this._Add2 = value;
					this.SendPropertyChanged("Add2");
				}
			}
		}
		
		[Column(Storage="_City", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=13)]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[Column(Storage="_State", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=14)]
		public string State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		[Column(Storage="_Zip", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=15)]
		public string Zip
		{
			get
			{
				return this._Zip;
			}
			set
			{
				if ((this._Zip != value))
				{
					this.SendPropertyChanging();
					this._Zip = value;
					this.SendPropertyChanged("Zip");
				}
			}
		}
		
		[Column(Storage="_Attn", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=16)]
		public string Attn
		{
			get
			{
				return this._Attn;
			}
			set
			{
				if ((this._Attn != value))
				{
					this.SendPropertyChanging();
					this._Attn = value;
					this.SendPropertyChanged("Attn");
				}
			}
		}
		
		[Column(Storage="_Phone", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=17)]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
				}
			}
		}
		
		[Column(Storage="_WorkOrd", DbType="VarChar(12)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=18)]
		public string WorkOrd
		{
			get
			{
				return this._WorkOrd;
			}
			set
			{
				if ((this._WorkOrd != value))
				{
					this.SendPropertyChanging();
					this._WorkOrd = value;
					this.SendPropertyChanged("WorkOrd");
				}
			}
		}
		
		[Column(Storage="_Requisition", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=19)]
		public string Requisition
		{
			get
			{
				return this._Requisition;
			}
			set
			{
				if ((this._Requisition != value))
				{
					this.SendPropertyChanging();
					this._Requisition = value;
					this.SendPropertyChanged("Requisition");
				}
			}
		}
		
		/// <summary>
		/// Text, unlike the other VarChar columns, has no declared length in DbType.
		/// </summary>
		[Column(Storage="_Message", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=20)]
		public string Message
		{
			get
			{
				return this._Message;
			}
			set
			{
				if ((this._Message != value))
				{
					this.SendPropertyChanging();
					this._Message = value;
					this.SendPropertyChanged("Message");
				}
			}
		}
		
		[Column(Storage="_PurchasingMsg", DbType="VarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=21)]
		public string PurchasingMsg
		{
			get
			{
				return this._PurchasingMsg;
			}
			set
			{
				if ((this._PurchasingMsg != value))
				{
					this.SendPropertyChanging();
					this._PurchasingMsg = value;
					this.SendPropertyChanged("PurchasingMsg");
				}
			}
		}
		
		[Column(Storage="_PODesc", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=22)]
		public string PODesc
		{
			get
			{
				return this._PODesc;
			}
			set
			{
				if ((this._PODesc != value))
				{
					this.SendPropertyChanging();
					this._PODesc = value;
					this.SendPropertyChanged("PODesc");
				}
			}
		}
		
		[Column(Storage="_StashDesc", DbType="VarChar(50)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=23)]
		public string StashDesc
		{
			get
			{
				return this._StashDesc;
			}
			set
			{
				if ((this._StashDesc != value))
				{
					this.SendPropertyChanging();
					this._StashDesc = value;
					this.SendPropertyChanged("StashDesc");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey join this CartStashID to CartStashLine.CartStashID.
		/// EmitDefaultValue=false lets the serializer skip the member when the getter returns null.
		/// </summary>
		[Association(Name="CartStash_CartStashLine", Storage="_CartStashLines", ThisKey="CartStashID", OtherKey="CartStashID")]
		[DataMember(Order=24, EmitDefaultValue=false)]
		public EntitySet<CartStashLine> CartStashLines
		{
			get
			{
				// While serializing, a set that was never loaded or assigned is reported as null.
				// The serializer then omits it instead of enumerating it, which would trigger a
				// lazy load.
				if ((this.serializing && (this._CartStashLines.HasLoadedOrAssignedValues == false)))
				{
					return null;
				}
				return this._CartStashLines;
			}
			set
			{
				// Assign replaces the set's contents. The attach and detach callbacks run for
				// lines added to or removed from the set.
				this._CartStashLines.Assign(value);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnDeserializing()]
		public void OnDeserializing(StreamingContext context)
		{
			// DataContractSerializer does not run the constructor, so without this call
			// _CartStashLines would be null and both the getter and the setter would throw.
			this.Initialize();
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnSerializing()]
		public void OnSerializing(StreamingContext context)
		{
			// Set before any member is written, so the CartStashLines getter sees it during
			// serialization.
			this.serializing = true;
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[OnSerialized()]
		public void OnSerialized(StreamingContext context)
		{
			// Cleared afterwards, so normal reads of CartStashLines return the set even when it is
			// unloaded.
			this.serializing = false;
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
				// Unlike PropertyChanging, this event names the property, with a new args object
				// per raise.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a line is added. Setting entity.CartStash goes through the
		/// line's setter, which also copies this CartStashID into the line's foreign key.
		/// </summary>
		private void attach_CartStashLines(CartStashLine entity)
		{
			this.SendPropertyChanging();
			entity.CartStash = this;
		}
		
		/// <summary>
		/// Called when a line is removed. Clearing entity.CartStash makes the line's setter reset
		/// its CartStashID to 0.
		/// </summary>
		private void detach_CartStashLines(CartStashLine entity)
		{
			this.SendPropertyChanging();
			entity.CartStash = null;
		}
		
		private void Initialize()
		{
			// Binds the callbacks to this instance. A set built without them would not update the
			// lines' back-references.
			this._CartStashLines = new EntitySet<CartStashLine>(new Action<CartStashLine>(this.attach_CartStashLines), new Action<CartStashLine>(this.detach_CartStashLines));
		}
	}
}
#pragma warning restore 1591
