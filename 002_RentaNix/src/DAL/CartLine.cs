/*
 * Maps one row of the dbo.CartLine table for LINQ to SQL and makes the same fields serializable
 * through DataContractSerializer in a fixed member order. Each mapped property keeps its value in
 * the private field named in its Column attribute. Its setter raises PropertyChanging before the
 * write and PropertyChanged after it, and skips both when the value is unchanged; LINQ to SQL
 * change tracking and data-bound controls listen to these events. Every column is marked
 * UpdateCheck.Never, so updates are not guarded by comparing original column values. UPC and
 * Cutsheet live only in memory, since they carry neither a Column nor a DataMember attribute.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace RentaNix.DAL
{
	[Table(Name="dbo.CartLine")]
	[DataContractAttribute]
	public class CartLine : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is sent on every PropertyChanging event,
        /// so listeners learn that the entity is about to change but not which member, and no event
        /// args are allocated per write.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private long _ID;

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
        /// Not mapped to a column and not marked as a data member, so LINQ to SQL neither loads nor
        /// saves it and DataContractSerializer skips it; it stays null unless code sets it after
        /// the object is created.
        /// </summary>
        public string UPC { get; set; }
        /// <summary>
        /// Same as UPC: held only in memory, with no column or data-member mapping.
        /// </summary>
        public string Cutsheet { get; set; }
        /// <summary>
        /// Runs Initialize, the same hook deserialization calls, so both ways of creating an
        /// instance go through one setup path.
        /// </summary>
        public CartLine()
        {
            this.Initialize();
        }
		/// <summary>
		/// Identity primary key: the database assigns it, and AutoSync.OnInsert makes LINQ to SQL
		/// read the generated value back into _ID after the insert is submitted, so a new line has
		/// ID 0 until then.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=1)]
        public long ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // The equality test stops a rewrite of the same value from raising events or
                // marking the entity as changed. Every setter here follows the order compare,
                // notify changing, assign, notify changed; assigning before SendPropertyChanging
                // could let the change tracker record the new value as the original.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

		/// <summary>
		/// Maps to VarChar(15) NOT NULL with CanBeNull=false, so a line needs a ContactID before it
		/// is inserted; the setter does not check length, so longer strings reach the database as
		/// given.
		/// </summary>
		[Column(Storage="_ContactID", DbType="VarChar(15) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=2)]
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
		[DataMemberAttribute(Order=3)]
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
		[DataMemberAttribute(Order=4)]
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

		/// <summary>
		/// ItemDesc is the other non-nullable string column, VarChar(60).
		/// </summary>
		[Column(Storage="_ItemDesc", DbType="VarChar(60) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=5)]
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
		/// A double compared with !=: an equal value raises nothing, but NaN never equals itself,
		/// so assigning NaN raises both events every time.
		/// </summary>
		[Column(Storage="_QtyOrd", DbType="Float NOT NULL", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=6)]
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
		[DataMemberAttribute(Order=7)]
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

		/// <summary>
		/// Nullable decimal compared with lifted !=: null to null counts as equal and fires
		/// nothing, while null to 0 or 0 to null counts as a change.
		/// </summary>
		[Column(Storage="_Price", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=8)]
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

		[Column(Storage="_Ext", DbType="Money", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=9)]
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
		[DataMemberAttribute(Order=10)]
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

		/// <summary>
		/// Taxable is a one-character string column rather than a bool, and the setter accepts any
		/// string.
		/// </summary>
		[Column(Storage="_Taxable", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=11)]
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
		[DataMemberAttribute(Order=12)]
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
		[DataMemberAttribute(Order=13)]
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
		[DataMemberAttribute(Order=14)]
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanging with the shared empty-name args; with no subscribers it does
        /// nothing, so an entity not attached to a DataContext just stores values.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raises PropertyChanged with the real property name and allocates new args each time; the
        /// name strings in the setters must match the property names for bound controls to refresh
        /// the right field.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Shared setup point called from the constructor and from OnDeserializing.
        /// </summary>
        private void Initialize()
        {
        }
        
        /// <summary>
        /// DataContractSerializer does not run constructors, so this callback, invoked before
        /// members are read, is how Initialize runs for a deserialized line; events start with no
        /// subscribers.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(StreamingContext context)
        {
            this.Initialize();
        }
    }
}
#pragma warning restore 1591
