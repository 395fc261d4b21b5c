/*
 * Maps four database tables (dbo.System, dbo.PropBag, dbo.PORel and dbo.PolRel) to LINQ to SQL
 * entity classes that can also be serialized as data contracts. Each class keeps one private field
 * per column. Every setter compares the incoming value with its field, and only on a difference
 * raises PropertyChanging before the write and PropertyChanged after it, which is how a
 * change-tracking DataContext learns that an entity is dirty. Every column uses UpdateCheck.Never,
 * so the columns are left out of optimistic-concurrency comparisons. An empty Initialize runs from
 * both the constructor and the OnDeserializing hook, because DataContractSerializer builds objects
 * without calling constructors.
 */
namespace RentaNix.DAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;


	/// <summary>
	/// SystemInfo maps dbo.System, and Name is its only key column, so LINQ to SQL tells rows apart
	/// by Name alone. The DataMember orders 1 to 18 set the element order of the serialized form,
	/// and they must stay unique if a column is added.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.System")]
    [DataContract]	
	public class SystemInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name, reused by every SendPropertyChanging
		/// call so that no allocation is made per set. Listeners therefore learn that some property
		/// is about to change, but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Name;
		
		private string _Add1;
		
		private string _Add2;
		
		private string _City;
		
		private string _State;
		
		private string _Zip;
		
		private string _Attn;
		
		private string _Phone;
		
		private string _Fax;
		
		private string _EMail;
		
		private string _Company;
		
		private string _CompanyType;
		
		/// <summary>
		/// Nullable because the Int column has no NOT NULL, so a database null reads back as null
		/// rather than 0.
		/// </summary>
		private System.Nullable<int> _NextPO;
		
		private System.Nullable<int> _Version;
		
		private string _UserH1Title;
		
		private string _UserH2Title;
		
		private string _UserL1Title;
		
		private string _NewPOFmt;

        /// <summary>
        /// Runs the same Initialize that OnDeserializing runs, so an instance built with new and
        /// one that is deserialized go through the same setup.
        /// </summary>
        public SystemInfo()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Key column. Unlike PropBag.PropName it is not declared NOT NULL or CanBeNull=false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(25)", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 1)]
        public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// Assigning an equal value raises no events, so the entity is not marked changed.
				// String != compares contents ordinally: reassigning "Main" over "Main" fires
				// nothing, but "main" over "Main" fires both events.
				if ((this._Name != value))
				{
					// Raised before the field is overwritten, so a tracker handling
					// PropertyChanging can still read the old value.
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// The setter doesn't check length against VarChar(25); a longer string is stored in the
		/// field as is and only meets the column limit at the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add1", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add2", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 3)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 4)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="VarChar(4)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zip", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 6)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attn", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 7)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 8)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 9)]
        public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMail", DbType="VarChar(40)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 10)]
        public string EMail
		{
			get
			{
				return this._EMail;
			}
			set
			{
				if ((this._EMail != value))
				{
					this.SendPropertyChanging();
					this._EMail = value;
					this.SendPropertyChanged("EMail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 11)]
        public string Company
		{
			get
			{
				return this._Company;
			}
			set
			{
				if ((this._Company != value))
				{
					this.SendPropertyChanging();
					this._Company = value;
					this.SendPropertyChanged("Company");
				}
			}
		}
		
		/// <summary>
		/// A one-character column held as string; the setter accepts longer strings, and nothing
		/// here constrains them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyType", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 12)]
        public string CompanyType
		{
			get
			{
				return this._CompanyType;
			}
			set
			{
				if ((this._CompanyType != value))
				{
					this.SendPropertyChanging();
					this._CompanyType = value;
					this.SendPropertyChanged("CompanyType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextPO", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 13)]
        public System.Nullable<int> NextPO
		{
			get
			{
				return this._NextPO;
			}
			set
			{
				// Lifted nullable comparison: null against 5 counts as different, and null against
				// null as equal. Setting null twice in a row therefore fires the events only once.
				if ((this._NextPO != value))
				{
					this.SendPropertyChanging();
					this._NextPO = value;
					this.SendPropertyChanged("NextPO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 14)]
        public System.Nullable<int> Version
		{
			get
			{
				return this._Version;
			}
			set
			{
				if ((this._Version != value))
				{
					this.SendPropertyChanging();
					this._Version = value;
					this.SendPropertyChanged("Version");
				}
			}
		}
		
		/// <summary>
		/// UserH1Title, UserH2Title and UserL1Title share the same VarChar(8) mapping and setter
		/// pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserH1Title", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 15)]
        public string UserH1Title
		{
			get
			{
				return this._UserH1Title;
			}
			set
			{
				if ((this._UserH1Title != value))
				{
					this.SendPropertyChanging();
					this._UserH1Title = value;
					this.SendPropertyChanged("UserH1Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserH2Title", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 16)]
        public string UserH2Title
		{
			get
			{
				return this._UserH2Title;
			}
			set
			{
				if ((this._UserH2Title != value))
				{
					this.SendPropertyChanging();
					this._UserH2Title = value;
					this.SendPropertyChanged("UserH2Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserL1Title", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 17)]
        public string UserL1Title
		{
			get
			{
				return this._UserL1Title;
			}
			set
			{
				if ((this._UserL1Title != value))
				{
					this.SendPropertyChanging();
					this._UserL1Title = value;
					this.SendPropertyChanged("UserL1Title");
				}
			}
		}
		
		/// <summary>
		/// Last serialized member (Order 18). Nothing in this class reads the value or applies it
		/// to NextPO.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewPOFmt", DbType="VarChar(20)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 18)]
        public string NewPOFmt
		{
			get
			{
				return this._NewPOFmt;
			}
			set
			{
				if ((this._NewPOFmt != value))
				{
					this.SendPropertyChanging();
					this._NewPOFmt = value;
					this.SendPropertyChanged("NewPOFmt");
				}
			}
		}
		
		/// <summary>
		/// Raised by SendPropertyChanging with the empty-name args; LINQ to SQL change tracking
		/// subscribes to this event on attached entities.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each real change and carries the property's name, which data binding uses
		/// to refresh the matching control.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers the call does nothing, so a detached or freshly built entity can be
		/// edited without any listener.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is created on each call because it carries the property name, unlike
		/// the shared changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Empty; both construction paths call it, so setup placed here would apply to new and
		/// deserialized instances alike.
		/// </summary>
		private void Initialize()
		{
		}

        /// <summary>
        /// Runs before any member values are read from the stream. Since the serializer skips the
        /// constructor, this is the only way Initialize reaches deserialized instances. It is
        /// public but hidden from IntelliSense by EditorBrowsable(Never).
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
    }
	
	/// <summary>
	/// PropBag maps dbo.PropBag as name/value string pairs keyed by PropName. It uses the same
	/// setter and event pattern as SystemInfo.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PropBag")]
    [DataContract]	
    public class PropBag : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// Static and per class, so each entity type has its own shared empty-name args instance.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PropName;
		
		private string _PropVal;
		
		public PropBag()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// NOT NULL and CanBeNull=false tell LINQ to SQL this key must not be null. The setter
		/// itself still accepts null, so the rule takes effect only against the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropName", DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 1)]
        public string PropName
		{
			get
			{
				return this._PropName;
			}
			set
			{
				if ((this._PropName != value))
				{
					this.SendPropertyChanging();
					this._PropName = value;
					this.SendPropertyChanged("PropName");
				}
			}
		}
		
		/// <summary>
		/// Up to 100 characters and nullable, so a property may exist with no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropVal", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
        public string PropVal
		{
			get
			{
				return this._PropVal;
			}
			set
			{
				if ((this._PropVal != value))
				{
					this.SendPropertyChanging();
					this._PropVal = value;
					this.SendPropertyChanged("PropVal");
				}
			}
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
		}

        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
    }
	
	/// <summary>
	/// PORel maps dbo.PORel with a composite key of PO and Release. A row is identified only by
	/// both together.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PORel")]
    [DataContract]	
    public class PORel : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PO;
		
		private int _Release;
		
		private string _RelMsg;
		
		private string _PrtPOMsg;
		
		public PORel()
		{
			this.Initialize();
		}
		
        /// <summary>
        /// PO is VarChar(12) NOT NULL here and in PolRel, so the two tables can be matched on the
        /// same key text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PO", DbType = "VarChar(12) NOT NULL", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 1)]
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
					this.SendPropertyChanging();
					this._PO = value;
					this.SendPropertyChanged("PO");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable int that starts at 0 on a new instance. Assigning 0 to a fresh object fires
		/// no events because the value is unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Release", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 2)]
        public int Release
		{
			get
			{
				return this._Release;
			}
			set
			{
				if ((this._Release != value))
				{
					this.SendPropertyChanging();
					this._Release = value;
					this.SendPropertyChanged("Release");
				}
			}
		}
		
		/// <summary>
		/// Text column mapped to string with no length limit in the DbType, unlike the VarChar
		/// columns elsewhere.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RelMsg", DbType="Text", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 3)]
        public string RelMsg
		{
			get
			{
				return this._RelMsg;
			}
			set
			{
				if ((this._RelMsg != value))
				{
					this.SendPropertyChanging();
					this._RelMsg = value;
					this.SendPropertyChanged("RelMsg");
				}
			}
		}
		
        /// <summary>
        /// Char(1) is fixed length: an empty string written to it comes back from SQL Server padded
        /// to one space. A later comparison against "" then sees a difference.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PrtPOMsg", DbType = "Char(1)", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 4)]
        public string PrtPOMsg
		{
			get
			{
				return this._PrtPOMsg;
			}
			set
			{
				if ((this._PrtPOMsg != value))
				{
					this.SendPropertyChanging();
					this._PrtPOMsg = value;
					this.SendPropertyChanged("PrtPOMsg");
				}
			}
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
		}

        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
    }
	
	/// <summary>
	/// PolRel maps dbo.PolRel with a three-part key of PO, Release and POLine, so one (PO, Release)
	/// pair can have several lines. No association to PORel is declared, so any link between them
	/// is made in queries.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PolRel")]
    [DataContract]	
    public class PolRel : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PO;
		
		private int _Release;
		
		/// <summary>
		/// Third key part; like Release, it is a non-nullable int defaulting to 0.
		/// </summary>
		private int _POLine;
		
		private System.Nullable<double> _QtyRel;
		
		private System.Nullable<System.DateTime> _RelDate;

        public PolRel()
		{
			this.Initialize();
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PO", DbType = "VarChar(12) NOT NULL", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 1)]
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
					this.SendPropertyChanging();
					this._PO = value;
					this.SendPropertyChanged("PO");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Release", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 2)]
        public int Release
		{
			get
			{
				return this._Release;
			}
			set
			{
				if ((this._Release != value))
				{
					this.SendPropertyChanging();
					this._Release = value;
					this.SendPropertyChanged("Release");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_POLine", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 3)]
        public int POLine
		{
			get
			{
				return this._POLine;
			}
			set
			{
				if ((this._POLine != value))
				{
					this.SendPropertyChanging();
					this._POLine = value;
					this.SendPropertyChanged("POLine");
				}
			}
		}
		
        /// <summary>
        /// The Float column maps to double. Because NaN != NaN is true, assigning NaN raises both
        /// events every time, even when the field already holds NaN.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_QtyRel", DbType = "Float", UpdateCheck = UpdateCheck.Never)]
        [DataMember(Order = 4)]
        public System.Nullable<double> QtyRel
		{
			get
			{
				return this._QtyRel;
			}
			set
			{
				if ((this._QtyRel != value))
				{
					this.SendPropertyChanging();
					this._QtyRel = value;
					this.SendPropertyChanged("QtyRel");
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks only and ignores Kind. Setting the same instant with a
		/// different Kind raises no events and leaves the stored Kind unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RelDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        [DataMember(Order = 5)]
        public System.Nullable<System.DateTime> RelDate
		{
			get
			{
				return this._RelDate;
			}
			set
			{
				if ((this._RelDate != value))
				{
					this.SendPropertyChanging();
					this._RelDate = value;
					this.SendPropertyChanged("RelDate");
				}
			}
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
		}

        /// <summary>
        /// Same hook as in the other entities; it runs before PO, Release, POLine and the other
        /// members are filled in from the stream.
        /// </summary>
        [OnDeserializing]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
    }
}
