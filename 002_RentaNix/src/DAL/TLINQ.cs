/*
 * Maps four tables in the dbo schema (Job, COMMCD, CoCat and Cart) to LINQ to SQL entity classes
 * that can also be serialized by DataContractSerializer. Each class keeps one private field per
 * column, named by the ColumnAttribute Storage setting, and wraps it in a property. Each setter
 * compares the new value, raises PropertyChanging, assigns the field, then raises PropertyChanged
 * with the property name. A DataContext tracking these objects listens to those events to learn
 * which rows to update. Construction and deserialization both pass through Initialize, and the
 * classes share no state with one another.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Runtime.Serialization;
namespace RentaNix.DAL
{
	/// <summary>
	/// Entity for one dbo.Job row, keyed by the Job column alone. Most columns here keep the
	/// default update check, so LINQ to SQL puts their original values in the WHERE clause of an
	/// UPDATE. If another writer has changed one of them since the row was read, SubmitChanges
	/// reports a change conflict instead of overwriting. POMsg is the only column excluded from
	/// that check.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object is shared by every Job instance and handed to every PropertyChanging
		/// call, so no allocation happens before a change. Handlers learn which property changed
		/// only from the PropertyChanged event that follows the assignment.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Named by the Storage setting of Job1, so LINQ to SQL writes loaded column values
		/// straight into this field. Loading a row therefore raises no change events and does not
		/// mark the entity as modified.
		/// </summary>
		private string _Job1;
		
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
		
		/// <summary>
		/// Nullable because the Money column allows NULL. A row with no budget loads as null, not
		/// as zero, and writing null back stores SQL NULL.
		/// </summary>
		private System.Nullable<decimal> _Budget;
		
		private System.Nullable<decimal> _JobTotal;
		
		private string _TaxDefault;
		
		private string _Schedule;
		
		private string _TaxID;
		
		/// <summary>
		/// A SQL float column maps to a C# double, and the Nullable wrapper carries a NULL column
		/// through as null.
		/// </summary>
		private System.Nullable<double> _TaxRate;
		
		private string _POMsg;
		
		private string _Company;
		
		private string _Division;
		
		private System.Nullable<double> _CostCtr;
		
		private string _Act;
		
		private string _PurchasingMsg;
		/// <summary>
		/// Goes through Initialize so that any setup placed there runs for new objects as well as
		/// for deserialized ones, which skip the constructor.
		/// </summary>
		public Job()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Primary key. The column is named Job, but a C# member may not share its enclosing type's
		/// name, so the property is Job1 and the ColumnAttribute Name maps it back to the Job
		/// column. Queries written against this class must use Job1, while the SQL they produce
		/// uses Job. DataMember Order 1 puts it first in the serialized form.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Job", Storage="_Job1", DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public string Job1
		{
			get
			{
				return this._Job1;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises no events and
				// leaves the entity unmodified. For example, setting Job1 to "A100" when it
				// already holds "A100" changes nothing.
				if ((this._Job1 != value))
				{
					// The changing event must come before the assignment. The change tracker takes
					// its copy of the original values when it hears this event, and it needs those
					// values for the UPDATE's WHERE clause. If the field were assigned first, the
					// copy would hold the new value and the change could be lost.
					this.SendPropertyChanging();
					this._Job1 = value;
					this.SendPropertyChanged("Job1");
				}
			}
		}
		
		/// <summary>
		/// VarChar(25) limits the column, not the property. The setter accepts a string of any
		/// length, so an overlong value is only caught by the database at submit time.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(25)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add1", DbType="VarChar(25)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add2", DbType="VarChar(25)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="VarChar(15)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="VarChar(4)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zip", DbType="VarChar(15)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attn", DbType="VarChar(20)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="VarChar(15)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="VarChar(15)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMail", DbType="VarChar(40)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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
		
		/// <summary>
		/// Nullable&lt;decimal&gt; != treats null and 0 as different. For example, moving Budget
		/// from null to 0 raises both events and marks the row changed, while assigning 0 again
		/// afterwards raises nothing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Budget", DbType="Money")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public System.Nullable<decimal> Budget
		{
			get
			{
				return this._Budget;
			}
			set
			{
				if ((this._Budget != value))
				{
					this.SendPropertyChanging();
					this._Budget = value;
					this.SendPropertyChanged("Budget");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTotal", DbType="Money")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public System.Nullable<decimal> JobTotal
		{
			get
			{
				return this._JobTotal;
			}
			set
			{
				if ((this._JobTotal != value))
				{
					this.SendPropertyChanging();
					this._JobTotal = value;
					this.SendPropertyChanged("JobTotal");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most one character. The setter does not check this, so a longer
		/// string passes until the row is submitted.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxDefault", DbType="VarChar(1)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		public string TaxDefault
		{
			get
			{
				return this._TaxDefault;
			}
			set
			{
				if ((this._TaxDefault != value))
				{
					this.SendPropertyChanging();
					this._TaxDefault = value;
					this.SendPropertyChanged("TaxDefault");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Schedule", DbType="VarChar(5)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		public string Schedule
		{
			get
			{
				return this._Schedule;
			}
			set
			{
				if ((this._Schedule != value))
				{
					this.SendPropertyChanging();
					this._Schedule = value;
					this.SendPropertyChanged("Schedule");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxID", DbType="VarChar(15)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		public string TaxID
		{
			get
			{
				return this._TaxID;
			}
			set
			{
				if ((this._TaxID != value))
				{
					this.SendPropertyChanging();
					this._TaxID = value;
					this.SendPropertyChanged("TaxID");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRate", DbType="Float")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		public System.Nullable<double> TaxRate
		{
			get
			{
				return this._TaxRate;
			}
			set
			{
				if ((this._TaxRate != value))
				{
					this.SendPropertyChanging();
					this._TaxRate = value;
					this.SendPropertyChanged("TaxRate");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the conflict check. SQL Server cannot
		/// compare Text values for equality in a WHERE clause, so including it would break updates.
		/// As a result, a concurrent change to POMsg alone is overwritten without a conflict.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POMsg", DbType="Text", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		public string POMsg
		{
			get
			{
				return this._POMsg;
			}
			set
			{
				if ((this._POMsg != value))
				{
					this.SendPropertyChanging();
					this._POMsg = value;
					this.SendPropertyChanged("POMsg");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company", DbType="VarChar(3)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Division", DbType="VarChar(3)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
		public string Division
		{
			get
			{
				return this._Division;
			}
			set
			{
				if ((this._Division != value))
				{
					this.SendPropertyChanging();
					this._Division = value;
					this.SendPropertyChanged("Division");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCtr", DbType="Float")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
		public System.Nullable<double> CostCtr
		{
			get
			{
				return this._CostCtr;
			}
			set
			{
				if ((this._CostCtr != value))
				{
					this.SendPropertyChanging();
					this._CostCtr = value;
					this.SendPropertyChanged("CostCtr");
				}
			}
		}
		
		/// <summary>
		/// A fixed-width Char(1) column, unlike the VarChar columns around it. The property still
		/// accepts any string.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Act", DbType="Char(1)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
		public string Act
		{
			get
			{
				return this._Act;
			}
			set
			{
				if ((this._Act != value))
				{
					this.SendPropertyChanging();
					this._Act = value;
					this.SendPropertyChanged("Act");
				}
			}
		}
		
		/// <summary>
		/// PurchasingMsg is a VarChar rather than Text, so it keeps the default update check. A
		/// concurrent edit to it produces a conflict, unlike an edit to POMsg.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchasingMsg", DbType="VarChar(2000)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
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
		
		/// <summary>
		/// LINQ to SQL subscribes to PropertyChanging when it attaches or loads the entity. UI
		/// bindings usually listen to PropertyChanged.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected virtual so that a subclass can add work before any change. The null check
		/// means that with no subscribers, for example on a detached Job, setters only assign the
		/// field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates a fresh args object carrying the property
		/// name, so listeners can tell which member moved.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// This is the single setup hook for both entry points: the constructor and
		/// OnDeserializing. Code added here runs for every new or deserialized Job.
		/// </summary>
		private void Initialize()
		{
		}
		/// <summary>
		/// DataContractSerializer creates objects without calling a constructor. It calls this
		/// method instead before filling the members, which keeps Initialize running on that path.
		/// EditorBrowsable Never hides it from IntelliSense, but it stays public.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	/// <summary>
	/// Entity for dbo.COMMCD: a four-character key with a description. It follows the same field,
	/// setter and event pattern as Job, with its own static args object. All of its columns keep
	/// the default update check.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.COMMCD")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class COMMCD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across all COMMCD instances. Handlers must not rely on these args to learn the
		/// property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CommCd1;
		
		private string _CommDesc;
		/// <summary>
		/// Routes through Initialize, the same as the deserialization path.
		/// </summary>
		public COMMCD()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Primary key. The ColumnAttribute Name maps the property CommCd1 to the column CommCd, so
		/// LINQ queries use CommCd1. CanBeNull=false reflects the NOT NULL column, but the setter
		/// itself still accepts null.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CommCd", Storage="_CommCd1", DbType="VarChar(4) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public string CommCd1
		{
			get
			{
				return this._CommCd1;
			}
			set
			{
				// A value comparison on strings, so reassigning the same code is a no-op with no
				// events.
				if ((this._CommCd1 != value))
				{
					this.SendPropertyChanging();
					this._CommCd1 = value;
					this.SendPropertyChanged("CommCd1");
				}
			}
		}
		
		/// <summary>
		/// An optional description of up to 40 characters. Null maps to SQL NULL.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommDesc", DbType="VarChar(40)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public string CommDesc
		{
			get
			{
				return this._CommDesc;
			}
			set
			{
				if ((this._CommDesc != value))
				{
					this.SendPropertyChanging();
					this._CommDesc = value;
					this.SendPropertyChanged("CommDesc");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires with the shared args before the field is assigned, so the change tracker can copy
		/// the original values first.
		/// </summary>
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
		/// Keeps Initialize running when an instance is rebuilt by DataContractSerializer, which
		/// bypasses the constructor.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	/// <summary>
	/// Entity for dbo.CoCat. Only Cat is marked IsPrimaryKey, so LINQ to SQL identifies a row by
	/// Cat alone. Two objects with the same Cat in one DataContext resolve to the same tracked
	/// instance. Mfg, Item and ItemDesc are nullable descriptive columns with the default update
	/// check.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CoCat")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class CoCat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance, for the same reason as in the other entities: no allocation per
		/// change notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Cat;
		
		private string _Mfg;
		
		private string _Item;
		
		private string _ItemDesc;
		public CoCat()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// The single-column key. Its width is VarChar(15), and an update targets the row whose Cat
		/// matches the original value.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cat", DbType="VarChar(15) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public string Cat
		{
			get
			{
				return this._Cat;
			}
			set
			{
				// Ordinal string comparison: "abc" and "ABC" count as different values and both
				// raise events, even if the database collation treats them as equal.
				if ((this._Cat != value))
				{
					this.SendPropertyChanging();
					this._Cat = value;
					this.SendPropertyChanged("Cat");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mfg", DbType="VarChar(6)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
		
		/// <summary>
		/// The Item column is only five characters wide, narrower than many of the other string
		/// columns here. The property does not truncate or check the value.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item", DbType="VarChar(5)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemDesc", DbType="VarChar(60)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// A subclass override must still raise the event before assignment, or change tracking
		/// will record the new value as the original.
		/// </summary>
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
		/// This is the hook DataContractSerializer calls before populating a CoCat. It is the only
		/// way Initialize runs on that path.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
	
	/// <summary>
	/// Entity for dbo.Cart, keyed by ContactID, so the table holds at most one row per contact ID.
	/// Every column, the key included, is marked UpdateCheck.Never. An UPDATE therefore matches on
	/// the key alone, and concurrent edits to the same cart overwrite each other without a change
	/// conflict. It carries its own shipping address fields, separate from the Job entity's.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cart")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Cart : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all Cart instances and passed to each PropertyChanging call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The key column's backing field. LINQ to SQL fills it directly when a cart row is read.
		/// </summary>
		private string _ContactID;
		
		/// <summary>
		/// Nullable so that a NULL entry date loads as null rather than DateTime.MinValue.
		/// </summary>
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
		/// <summary>
		/// Calls Initialize, as OnDeserializing does, so both creation paths share the same setup.
		/// </summary>
		public Cart()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Primary key. For a key, UpdateCheck.Never changes nothing in matching, because LINQ to
		/// SQL always uses the key to find the row. Changing ContactID on a tracked cart changes
		/// its identity, and LINQ to SQL does not allow an UPDATE of a primary key value.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactID", DbType="VarChar(15) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
		/// Maps to SQL Server datetime, which starts in the year 1753. A default DateTime such as
		/// DateTime.MinValue fails when submitted, while null stores NULL.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntDate", DbType="DateTime", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Nullable<System.DateTime> EntDate
		{
			get
			{
				return this._EntDate;
			}
			set
			{
				// Nullable<DateTime> != treats null and a set date as unequal, and two equal dates
				// as no change. For example, assigning the same date twice raises events only the
				// first time.
				if ((this._EntDate != value))
				{
					this.SendPropertyChanging();
					this._EntDate = value;
					this.SendPropertyChanged("EntDate");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Buyer", DbType="VarChar(3)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Via", DbType="VarChar(15)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fob", DbType="VarChar(15)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
		
		/// <summary>
		/// VarChar(12), the same width as the Job table's key column. No association is declared
		/// between the two classes, so code that needs the Job row must query it separately.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Job", DbType="VarChar(12)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
		
		/// <summary>
		/// The JobPhase column is only two characters wide, and the property does not check the
		/// length.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobPhase", DbType="VarChar(2)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
		
		/// <summary>
		/// Like EntDate, this is nullable and limited by the datetime column range when saved.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipDate", DbType="DateTime", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(25)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add1", DbType="VarChar(25)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add2", DbType="VarChar(25)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="VarChar(15)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="VarChar(4)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zip", DbType="VarChar(15)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attn", DbType="VarChar(20)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="VarChar(15)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrd", DbType="VarChar(12)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Requisition", DbType="VarChar(8)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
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
		/// The Text type is why the other entity also excludes its Text column from update checks.
		/// Here every column is already excluded.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Message", DbType="Text", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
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
		
		/// <summary>
		/// Same name and width as the Job column of the same name. Cart keeps its own copy, and no
		/// code here copies one into the other.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchasingMsg", DbType="VarChar(2000)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PODesc", DbType="VarChar(50)", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with the shared args before assignment, so a DataContext can snapshot the cart's
		/// original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after assignment with the property name, giving listeners the value that is now
		/// stored.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Invoked from both the constructor and OnDeserializing, so any setup placed here applies
		/// to every Cart however it was created.
		/// </summary>
		private void Initialize()
		{
		}
		/// <summary>
		/// DataContractSerializer calls this before it fills the members of a deserialized Cart,
		/// since it does not run the constructor.
		/// </summary>
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			this.Initialize();
		}
	}
}
