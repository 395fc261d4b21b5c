/*
 * Maps rows of dbo.RcvWebAudit for LINQ to SQL and data contract serialization. Each row is keyed
 * by a database-generated ID and carries a contact string, an optional entry date, a receiver and
 * PO string, an integer PO line, a floating quantity and a required date. Because the key comes
 * from the database rather than the row's data, rows with identical contents can coexist. Setters
 * follow the usual changing-then-changed notification order, and the columns other than ID keep
 * the default UpdateCheck, so edits to loaded rows are checked for concurrent changes on submit.
 */
namespace RentaNix.DAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;


    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RcvWebAudit")]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class RcvWebAudit : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Shared changing-event args with an empty name, reused for every property and every
        /// instance.
        /// </summary>
        static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Holds 0 on a new instance until the database assigns the identity value on insert.
        /// </summary>
        long _ID;

        string _ContactID;

        System.Nullable<System.DateTime> _EntDate;

        string _Receiver;

        string _PO;

        int _POLine;

        double _QtyRcv;

        System.DateTime _RcvDate;

        public RcvWebAudit()
        {
            this.Initialize();
        }

        /// <summary>
        /// IsDbGenerated makes LINQ to SQL leave ID out of the INSERT so the identity column
        /// assigns it, and AutoSync.OnInsert reads the generated value back into _ID after
        /// SubmitChanges. For example, a new entity shows ID 0 before submission and the
        /// server-assigned number afterward; a value set by hand beforehand is not inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public long ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Unlike the entities keyed by data, the columns here omit UpdateCheck, so they use the
        /// default check. With no version member, the original value of each of them joins the
        /// WHERE clause of an update or delete, and a row changed by another writer in the meantime
        /// makes SubmitChanges report a change conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactID", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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

        /// <summary>
        /// EntDate is a nullable date: an entry with no date reads back as null, and the lifted !=
        /// means null over null raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntDate", DbType="DateTime")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<System.DateTime> EntDate
        {
            get
            {
                return this._EntDate;
            }
            set
            {
                if ((this._EntDate != value))
                {
                    this.SendPropertyChanging();
                    this._EntDate = value;
                    this.SendPropertyChanged("EntDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Receiver", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Receiver
        {
            get
            {
                return this._Receiver;
            }
            set
            {
                if ((this._Receiver != value))
                {
                    this.SendPropertyChanging();
                    this._Receiver = value;
                    this.SendPropertyChanged("Receiver");
                }
            }
        }

        /// <summary>
        /// Required string with the same declared width as the PO columns of Rcv and POPropBag.
        /// CanBeNull=false means a null PO on insert is rejected on submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PO", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POLine", DbType="Int NOT NULL")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
        /// Float maps to double, and the setter compares exactly: assigning 0.1 + 0.2 over a stored
        /// 0.3 counts as a change. Because NaN never equals NaN, assigning NaN raises both events
        /// on every assignment.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyRcv", DbType="Float NOT NULL")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public double QtyRcv
        {
            get
            {
                return this._QtyRcv;
            }
            set
            {
                if ((this._QtyRcv != value))
                {
                    this.SendPropertyChanging();
                    this._QtyRcv = value;
                    this.SendPropertyChanged("QtyRcv");
                }
            }
        }

        /// <summary>
        /// Required and non-nullable: the DateTime default of a new instance lies below the
        /// earliest value the SQL Server datetime type accepts, so RcvDate must be set before the
        /// row is submitted or the insert fails.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RcvDate", DbType="DateTime NOT NULL")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.DateTime RcvDate
        {
            get
            {
                return this._RcvDate;
            }
            set
            {
                if ((this._RcvDate != value))
                {
                    this.SendPropertyChanging();
                    this._RcvDate = value;
                    this.SendPropertyChanged("RcvDate");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no listener is attached, so instances used outside a DataContext cost
        /// nothing per change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// The serializer skips the constructor, so this attribute-driven callback is where
        /// deserialized instances reach Initialize.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }
    }
}
