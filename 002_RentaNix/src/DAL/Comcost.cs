/*
 * Maps each row of dbo.Comcost to an object that LINQ to SQL can query, track and write back, and
 * that DataContractSerializer can carry as a data contract. The three string columns together form
 * the row's key. Each setter raises PropertyChanging before it stores a new value and
 * PropertyChanged after it, which is how a DataContext learns that a loaded row has been edited.
 * The constructor and the deserialization hook both go through Initialize, so setup placed there
 * applies however an instance is created.
 */
namespace RentaNix.DAL
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comcost")]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class Comcost : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging
        /// notification, so no object is allocated per change, but listeners cannot tell from it
        /// which property is about to change.
        /// </summary>
        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        string _Schedule;

        string _CostCode;

        string _CommCd;

        public Comcost()
        {
            this.Initialize();
        }

        /// <summary>
        /// Schedule, CostCode and CommCd all carry IsPrimaryKey, so a row is identified only by the
        /// combination of the three. UpdateCheck.Never keeps these columns out of the optimistic
        /// concurrency check on update and delete.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Schedule", DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Schedule
        {
            get
            {
                return this._Schedule;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string, or null over
                // null, raises no events and leaves the row unmodified in the tracker.
                if ((this._Schedule != value))
                {
                    // The changing event fires while the field still holds the old value, because
                    // a listening DataContext copies the original state at this moment; raising it
                    // after the assignment would record the new value as the original.
                    this.SendPropertyChanging();
                    this._Schedule = value;
                    this.SendPropertyChanged("Schedule");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCode", DbType="VarChar(9) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommCd", DbType="VarChar(4) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string CommCd
        {
            get
            {
                return this._CommCd;
            }
            set
            {
                if ((this._CommCd != value))
                {
                    this.SendPropertyChanging();
                    this._CommCd = value;
                    this.SendPropertyChanged("CommCd");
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
        /// DataContractSerializer fills members without running a constructor, so this callback,
        /// invoked before the members are read, is the route by which a deserialized instance
        /// reaches Initialize.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {
            this.Initialize();
        }
    }
}
