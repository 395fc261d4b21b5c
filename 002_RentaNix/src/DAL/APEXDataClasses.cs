/*
 * Maps two database tables, dbo.ReturnCartLine and dbo.RcvL, to LINQ to SQL entity classes that
 * can also be sent through DataContractSerializer. Each mapped property setter follows the same
 * sequence: compare with the stored value, run the partial Changing hook, raise PropertyChanging,
 * store the value, raise PropertyChanged with the property name, and run the partial Changed hook.
 * A DataContext that is tracking the object relies on the early PropertyChanging call to record
 * the original values before they are overwritten. A few extra properties carry neither Column nor
 * DataMember attributes, so they live only in memory.
 */
namespace RentaNix.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReturnCartLine")]
	[DataContract]
	public partial class ReturnCartLine : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every PropertyChanging event this class raises. Its property
		/// name is empty, so a listener learns only that the object is about to change, not which
		/// member is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private string _ContactID;
		
		private string _Mfg;
		
		private string _Item;
		
		private string _ItemDesc;
		
		private double _QtyRet;
		
		private string _UM;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _Ext;
		
		private string _CostCode;
		
		private string _Taxable;
		
		private string _ItemNotes;
		
		private System.Nullable<int> _ReqLine;
		
		private string _PO;
		
		private System.Nullable<int> _POLine;
		
		private System.Nullable<System.DateTime> _POEntDate;
		
		private string _POVendorName;
		
		/// <summary>
		/// These are partial method hooks. When no other part of the class gives them a body, the
		/// calls to them do nothing. That makes them the place to add validation or side effects
		/// around creation and around each property change without editing the mapped members.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(long value);
		partial void OnIDChanged();
		partial void OnContactIDChanging(string value);
		partial void OnContactIDChanged();
		partial void OnMfgChanging(string value);
		partial void OnMfgChanged();
		partial void OnItemChanging(string value);
		partial void OnItemChanged();
		partial void OnItemDescChanging(string value);
		partial void OnItemDescChanged();
		partial void OnQtyRetChanging(double value);
		partial void OnQtyRetChanged();
		partial void OnUMChanging(string value);
		partial void OnUMChanged();
		partial void OnPriceChanging(System.Nullable<decimal> value);
		partial void OnPriceChanged();
		partial void OnExtChanging(System.Nullable<decimal> value);
		partial void OnExtChanged();
		partial void OnCostCodeChanging(string value);
		partial void OnCostCodeChanged();
		partial void OnTaxableChanging(string value);
		partial void OnTaxableChanged();
		partial void OnItemNotesChanging(string value);
		partial void OnItemNotesChanged();
		partial void OnReqLineChanging(System.Nullable<int> value);
		partial void OnReqLineChanged();
		partial void OnPOChanging(string value);
		partial void OnPOChanged();
		partial void OnPOLineChanging(System.Nullable<int> value);
		partial void OnPOLineChanged();
		partial void OnPOEntDateChanging(System.Nullable<System.DateTime> value);
		partial void OnPOEntDateChanged();
		partial void OnPOVendorNameChanging(string value);
		partial void OnPOVendorNameChanged();
		
		/// <summary>
		/// Initialize only calls OnCreated. The deserialization callback calls Initialize too, so
		/// both ways of creating an instance run the same hook.
		/// </summary>
		public ReturnCartLine()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// ID is the identity primary key. Because IsDbGenerated is set, the value comes from the
		/// database, and AutoSync.OnInsert copies the generated number back into _ID after an
		/// insert is submitted. UpdateCheck.Never appears on every column here, which leaves all of
		/// them out of the optimistic concurrency comparison when updates are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=1)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The equality guard means that assigning the current value raises no events and
				// does not mark the entity as changed. The order matters: the Changing hook can
				// throw to reject a value before anything has happened, and PropertyChanging must
				// fire before the field is overwritten so the change tracker can still see the old
				// value.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The mapping declares ContactID as VarChar(15) NOT NULL. The setter itself does not check
		/// length or null; those limits exist only in the column declaration.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactID", DbType="VarChar(15) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.OnContactIDChanging(value);
					this.SendPropertyChanging();
					this._ContactID = value;
					this.SendPropertyChanged("ContactID");
					this.OnContactIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mfg", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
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
					this.OnMfgChanging(value);
					this.SendPropertyChanging();
					this._Mfg = value;
					this.SendPropertyChanged("Mfg");
					this.OnMfgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item", DbType="VarChar(5)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=4)]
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
					this.OnItemChanging(value);
					this.SendPropertyChanging();
					this._Item = value;
					this.SendPropertyChanged("Item");
					this.OnItemChanged();
				}
			}
		}
		
		/// <summary>
		/// ItemDesc is the other non-nullable string column, at up to 60 characters. The remaining
		/// strings in this class are nullable in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemDesc", DbType="VarChar(60) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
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
					this.OnItemDescChanging(value);
					this.SendPropertyChanging();
					this._ItemDesc = value;
					this.SendPropertyChanged("ItemDesc");
					this.OnItemDescChanged();
				}
			}
		}
		
		/// <summary>
		/// QtyRet is a non-nullable double stored as Float. The != guard is an exact floating-point
		/// comparison, so a value that differs only by rounding still counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyRet", DbType="Float NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public double QtyRet
		{
			get
			{
				return this._QtyRet;
			}
			set
			{
				if ((this._QtyRet != value))
				{
					this.OnQtyRetChanging(value);
					this.SendPropertyChanging();
					this._QtyRet = value;
					this.SendPropertyChanged("QtyRet");
					this.OnQtyRetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UM", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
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
					this.OnUMChanging(value);
					this.SendPropertyChanging();
					this._UM = value;
					this.SendPropertyChanged("UM");
					this.OnUMChanged();
				}
			}
		}
		
		/// <summary>
		/// Price is a nullable decimal mapped to Money. The lifted != treats null versus a value as
		/// a change, and null versus null as no change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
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
					this.OnPriceChanging(value);
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
					this.OnPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// Ext is stored exactly as assigned. Nothing in this class derives it from Price or
		/// QtyRet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ext", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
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
					this.OnExtChanging(value);
					this.SendPropertyChanging();
					this._Ext = value;
					this.SendPropertyChanged("Ext");
					this.OnExtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCode", DbType="VarChar(9)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=10)]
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
					this.OnCostCodeChanging(value);
					this.SendPropertyChanging();
					this._CostCode = value;
					this.SendPropertyChanged("CostCode");
					this.OnCostCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Taxable is a one-character string column. No set of allowed values is enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Taxable", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=11)]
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
					this.OnTaxableChanging(value);
					this.SendPropertyChanging();
					this._Taxable = value;
					this.SendPropertyChanged("Taxable");
					this.OnTaxableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemNotes", DbType="VarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=12)]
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
					this.OnItemNotesChanging(value);
					this.SendPropertyChanging();
					this._ItemNotes = value;
					this.SendPropertyChanged("ItemNotes");
					this.OnItemNotesChanged();
				}
			}
		}
		
		/// <summary>
		/// ReqLine, PO, POLine, POEntDate and POVendorName are all optional columns. Each one can
		/// be null on a saved row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqLine", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=13)]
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
					this.OnReqLineChanging(value);
					this.SendPropertyChanging();
					this._ReqLine = value;
					this.SendPropertyChanged("ReqLine");
					this.OnReqLineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PO", DbType="VarChar(12)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=14)]
		public string PO
		{
			get
			{
				return this._PO;
			}
			set
			{
				if ((this._PO != value))
				{
					this.OnPOChanging(value);
					this.SendPropertyChanging();
					this._PO = value;
					this.SendPropertyChanged("PO");
					this.OnPOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POLine", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=15)]
		public System.Nullable<int> POLine
		{
			get
			{
				return this._POLine;
			}
			set
			{
				if ((this._POLine != value))
				{
					this.OnPOLineChanging(value);
					this.SendPropertyChanging();
					this._POLine = value;
					this.SendPropertyChanged("POLine");
					this.OnPOLineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POEntDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=16)]
		public System.Nullable<System.DateTime> POEntDate
		{
			get
			{
				return this._POEntDate;
			}
			set
			{
				if ((this._POEntDate != value))
				{
					this.OnPOEntDateChanging(value);
					this.SendPropertyChanging();
					this._POEntDate = value;
					this.SendPropertyChanged("POEntDate");
					this.OnPOEntDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POVendorName", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=17)]
		public string POVendorName
		{
			get
			{
				return this._POVendorName;
			}
			set
			{
				if ((this._POVendorName != value))
				{
					this.OnPOVendorNameChanging(value);
					this.SendPropertyChanging();
					this._POVendorName = value;
					this.SendPropertyChanged("POVendorName");
					this.OnPOVendorNameChanged();
				}
			}
		}

		/// <summary>
		/// UPC, Cutsheet and InvoiceList have no Column attribute, so LINQ to SQL neither loads nor
		/// saves them. They also have no DataMember, so serialization drops them. Their setters
		/// raise no events, so assigning them never marks the entity as changed.
		/// </summary>
		private string _UPC;

		public string UPC
		{
			get { return _UPC; }
			set { _UPC = value; }
		}

		private string _Cutsheet;

		public string Cutsheet
		{
			get { return _Cutsheet; }
			set { _Cutsheet = value; }
		}

		private string _InvoiceList;

		public string InvoiceList
		{
			get { return _InvoiceList; }
			set { _InvoiceList = value; }
		}
		
		/// <summary>
		/// A DataContext that tracks this entity listens to PropertyChanging to learn that the
		/// object is about to be modified. PropertyChanged carries the property name for data
		/// binding.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This does nothing when no handler is attached. It is virtual, so a subclass can add
		/// behaviour while every setter still routes through it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new event-args object is created on each call so that it
		/// can carry the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Initialize is the shared body for construction and for deserialization.
        /// </summary>
        private void Initialize()
		{
			OnCreated();
		}
		
		/// <summary>
		/// DataContractSerializer does not run the constructor, so this callback is the only way
		/// deserialized instances reach OnCreated. EditorBrowsable Never hides the method from
		/// IntelliSense, although it stays public.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context) {
			this.Initialize();
		}

	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RcvL")]
	[DataContract]
	public partial class RcvL : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// RcvL has no base class shared with ReturnCartLine, so it keeps its own copy of the
		/// notification machinery, starting with this shared empty-name args instance.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Rcv;
		
		private int _PoLine;
		
		private string _ItemDesc;
		
		private System.Nullable<System.DateTime> _RcvDate;
		
		private System.Nullable<double> _QtyRcv;
		
		private System.Nullable<double> _QtyOutst;
		
		private string _UM;
		
		private System.Nullable<decimal> _Cost;
		
		private string _Status;
		
		partial void OnCreated();
		partial void OnRcvChanging(string value);
		partial void OnRcvChanged();
		partial void OnPoLineChanging(int value);
		partial void OnPoLineChanged();
		partial void OnItemDescChanging(string value);
		partial void OnItemDescChanged();
		partial void OnRcvDateChanging(System.Nullable<System.DateTime> value);
		partial void OnRcvDateChanged();
		partial void OnQtyRcvChanging(System.Nullable<double> value);
		partial void OnQtyRcvChanged();
		partial void OnQtyOutstChanging(System.Nullable<double> value);
		partial void OnQtyOutstChanged();
		partial void OnUMChanging(string value);
		partial void OnUMChanged();
		partial void OnCostChanging(System.Nullable<decimal> value);
		partial void OnCostChanged();
		partial void OnStatusChanging(string value);
		partial void OnStatusChanged();
		
		/// <summary>
		/// As with ReturnCartLine, the constructor and OnDeserializing both route through
		/// Initialize to OnCreated.
		/// </summary>
		public RcvL()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Rcv and PoLine are both marked IsPrimaryKey, so together they form a composite key.
		/// Neither is database-generated, so the caller must set both before inserting. For
		/// example, ("R100", 1) and ("R100", 2) are two distinct rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rcv", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=1)]
		public string Rcv
		{
			get
			{
				return this._Rcv;
			}
			set
			{
				if ((this._Rcv != value))
				{
					this.OnRcvChanging(value);
					this.SendPropertyChanging();
					this._Rcv = value;
					this.SendPropertyChanged("Rcv");
					this.OnRcvChanged();
				}
			}
		}
		
		/// <summary>
		/// PoLine is a non-nullable int, so a new instance starts at 0 until it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PoLine", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
		public int PoLine
		{
			get
			{
				return this._PoLine;
			}
			set
			{
				if ((this._PoLine != value))
				{
					this.OnPoLineChanging(value);
					this.SendPropertyChanging();
					this._PoLine = value;
					this.SendPropertyChanged("PoLine");
					this.OnPoLineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemDesc", DbType="VarChar(60)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=3)]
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
					this.OnItemDescChanging(value);
					this.SendPropertyChanging();
					this._ItemDesc = value;
					this.SendPropertyChanged("ItemDesc");
					this.OnItemDescChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RcvDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=4)]
		public System.Nullable<System.DateTime> RcvDate
		{
			get
			{
				return this._RcvDate;
			}
			set
			{
				if ((this._RcvDate != value))
				{
					this.OnRcvDateChanging(value);
					this.SendPropertyChanging();
					this._RcvDate = value;
					this.SendPropertyChanged("RcvDate");
					this.OnRcvDateChanged();
				}
			}
		}
		
		/// <summary>
		/// QtyRcv and QtyOutst are independent nullable doubles. This class does not compute either
		/// one from the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyRcv", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=5)]
		public System.Nullable<double> QtyRcv
		{
			get
			{
				return this._QtyRcv;
			}
			set
			{
				if ((this._QtyRcv != value))
				{
					this.OnQtyRcvChanging(value);
					this.SendPropertyChanging();
					this._QtyRcv = value;
					this.SendPropertyChanged("QtyRcv");
					this.OnQtyRcvChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyOutst", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=6)]
		public System.Nullable<double> QtyOutst
		{
			get
			{
				return this._QtyOutst;
			}
			set
			{
				if ((this._QtyOutst != value))
				{
					this.OnQtyOutstChanging(value);
					this.SendPropertyChanging();
					this._QtyOutst = value;
					this.SendPropertyChanged("QtyOutst");
					this.OnQtyOutstChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UM", DbType="VarChar(2)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=7)]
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
					this.OnUMChanging(value);
					this.SendPropertyChanging();
					this._UM = value;
					this.SendPropertyChanged("UM");
					this.OnUMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=8)]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.OnCostChanging(value);
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
					this.OnCostChanged();
				}
			}
		}
		
		/// <summary>
		/// Status is a one-character code. Its allowed values are not enforced in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=9)]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}

		/// <summary>
		/// QtyOrd and QtyPrevRcv are unmapped, in-memory values. They are not read from or written
		/// to the table, they are not serialized, and setting them raises no change events.
		/// </summary>
		private double? _QtyOrd;

		public double? QtyOrd
		{
			get { return this._QtyOrd; }
			set { this._QtyOrd = value; }
		}

		private double? _QtyPrevRcv;

		public double? QtyPrevRcv
		{
			get { return this._QtyPrevRcv; }
			set { this._QtyPrevRcv = value; }
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This repeats ReturnCartLine.SendPropertyChanging. Setters must call it before storing,
		/// so that the tracker sees the original value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh args object is created for each call, carrying the name passed in by the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        private void Initialize()
		{
			OnCreated();
		}
		
		/// <summary>
		/// This runs before the members are populated during deserialization, so OnCreated sees an
		/// instance whose fields are not yet filled.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context) {
			this.Initialize();
		}

	}
}
