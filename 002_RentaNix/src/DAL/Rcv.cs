/*
 * Maps rows of dbo.Rcv for LINQ to SQL and data contract serialization. Each row is keyed by the
 * pair of its Rcv column and its PO, and carries an optional start date and an optional Company
 * string. Setters raise PropertyChanging before a change and PropertyChanged after it, so a
 * DataContext that loaded the row can detect edits. Object creation and deserialization both pass
 * through Initialize.
 */
namespace RentaNix.DAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;


    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Rcv")]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class Rcv : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A single shared event-args object with an empty name is reused for every changing
        /// notification on every instance.
        /// </summary>
        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// C# forbids a member named like its enclosing type, so the column Rcv is held in _Rcv1
        /// and exposed as Rcv1.
        /// </summary>
        string _Rcv1;

        string _PO;

        System.Nullable<System.DateTime> _RcvStartDate;

        string _Company;

        public Rcv()
        {
            this.Initialize();
        }

        /// <summary>
        /// Name="Rcv" keeps the mapping to the Rcv column although the property is Rcv1. LINQ
        /// queries must use Rcv1, and PropertyChanged reports "Rcv1", not the column name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Rcv", Storage="_Rcv1", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Rcv1
        {
            get
            {
                return this._Rcv1;
            }
            set
            {
                if ((this._Rcv1 != value))
                {
                    this.SendPropertyChanging();
                    this._Rcv1 = value;
                    this.SendPropertyChanged("Rcv1");
                }
            }
        }

        /// <summary>
        /// Second half of the composite key: a row is identified by Rcv1 and PO together, so the
        /// same Rcv1 value may appear under different POs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PO", DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
        /// Nullable column: a row with no start date reads back as null rather than a default
        /// DateTime.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RcvStartDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<System.DateTime> RcvStartDate
        {
            get
            {
                return this._RcvStartDate;
            }
            set
            {
                // The lifted != treats two nulls as equal and null against a date as unequal.
                // Clearing a date that is set raises both events, and clearing one that is already
                // null raises none.
                if ((this._RcvStartDate != value))
                {
                    this.SendPropertyChanging();
                    this._RcvStartDate = value;
                    this.SendPropertyChanged("RcvStartDate");
                }
            }
        }

        /// <summary>
        /// CanBeNull is omitted, so null is allowed. The class does not enforce the three-character
        /// width of the column; an over-long value is left for the database to handle on submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Being protected virtual, this can be overridden in a subclass. An override that skips
        /// the base call would stop a DataContext from hearing about changes, and edits would no
        /// longer be detected.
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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// The serializer does not call the constructor, so this attribute-driven callback is what
        /// runs Initialize for deserialized instances.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }
    }
}
