/*
 * Maps rows of dbo.POPropBag for LINQ to SQL tracking and data contract serialization. PO and
 * PropName form a composite key and PropVal is an optional string beside them, so each PO holds at
 * most one PropVal per PropName. Each setter raises PropertyChanging before a real change and
 * PropertyChanged after it, which lets a DataContext detect edits on loaded rows. Initialize is
 * reached both from the constructor and from the deserialization callback.
 */
namespace RentaNix.DAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;


    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.POPropBag")]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class POPropBag : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Shared across all instances, and its empty property name means PropertyChanging
        /// listeners learn that some member is about to change but not which one.
        /// </summary>
        static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        string _PO;

        string _PropName;

        string _PropVal;

        public POPropBag()
        {
            this.Initialize();
        }

        /// <summary>
        /// PO and PropName are both key members, so the pair must be unique: PO "A1" may hold
        /// PropName "X" and PropName "Y" as two rows, but a second "X" under "A1" collides with the
        /// first.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PO", DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropName", DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
        /// PropVal is the only non-key column and the only one that accepts null, because CanBeNull
        /// is omitted and its DbType lacks NOT NULL, so a name can be stored with no value. With
        /// UpdateCheck.Never on every column and no version member, an update filters only on the
        /// key, and the last submitted PropVal overwrites any concurrent one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropVal", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string PropVal
        {
            get
            {
                return this._PropVal;
            }
            set
            {
                // Null and the empty string are unequal here, so changing PropVal from null to ""
                // counts as an edit and raises both events.
                if ((this._PropVal != value))
                {
                    this.SendPropertyChanging();
                    this._PropVal = value;
                    this.SendPropertyChanged("PropVal");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
        /// EditorBrowsableState.Never hides this method from editor completion lists. The
        /// serializer still finds it through the OnDeserializing attribute.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }
    }
}
