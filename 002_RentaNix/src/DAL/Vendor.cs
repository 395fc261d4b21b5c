/*
 * Maps rows of dbo.Vendor to Vendor entities for LINQ to SQL and data-contract serialization,
 * keyed by the six-character Vendor column. Every mapped column sets UpdateCheck.Never. As a
 * result, when a changed Vendor is submitted, LINQ to SQL finds the row by its key alone and does
 * not compare the other columns with their loaded values. A concurrent edit to the same row is
 * therefore overwritten rather than reported as a conflict. Setters raise PropertyChanging before
 * storing a differing value and PropertyChanged after it, which is how the change tracker learns
 * of edits.
 */
namespace RentaNix.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Vendor")]
	[DataContractAttribute]
	public class Vendor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every PropertyChanging raise in this class; its empty name tells listeners
		/// only that some property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _Vendor1;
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
		private string _Terms;
		/// <summary>
		/// Nullable because the Int column allows NULL; a null here is stored as NULL in the
		/// database, not as 0.
		/// </summary>
		private System.Nullable<int> _CompLevel;
		private string _PermitLow;
		/// <summary>
		/// Maps the SQL Float column, which corresponds to a double; null is written as NULL.
		/// </summary>
		private System.Nullable<double> _TaxRate;
		private string _Abbrev;
		private string _POMsg;
		private string _AcctID;
		private string _Company;
		private string _PurchasingMsg;
		private string _OnlineStatus;

		public Vendor()
		{
			this.Initialize();
		}

		/// <summary>
		/// Sole primary key column. Because Vendor1 defines the identity of a tracked object,
		/// changing it on an object attached to a DataContext is rejected by LINQ to SQL when
		/// changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Vendor", Storage="_Vendor1", DbType="VarChar(6) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=1)]
		public string Vendor1
		{
			get
			{
				return this._Vendor1;
			}
			set
			{
				// String inequality is by value, so assigning "ABC123" over "ABC123" raises
				// neither event and leaves the object unmodified.
				if ((this._Vendor1 != value))
				{
					this.SendPropertyChanging();
					this._Vendor1 = value;
					this.SendPropertyChanged("Vendor1");
				}
			}
		}

		/// <summary>
		/// Name and the address columns that follow are nullable VarChar fields. The widths in
		/// DbType describe the schema and are not checked when a property is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=2)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add1", DbType="VarChar(25)", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=3)]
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
		[DataMemberAttribute(Order=4)]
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
		[DataMemberAttribute(Order=5)]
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
		[DataMemberAttribute(Order=6)]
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
		[DataMemberAttribute(Order=7)]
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
		[DataMemberAttribute(Order=8)]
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
		[DataMemberAttribute(Order=9)]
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
		[DataMemberAttribute(Order=10)]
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
		[DataMemberAttribute(Order=11)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Terms", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=12)]
		public string Terms
		{
			get
			{
				return this._Terms;
			}
			set
			{
				if ((this._Terms != value))
				{
					this.SendPropertyChanging();
					this._Terms = value;
					this.SendPropertyChanged("Terms");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompLevel", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=13)]
		public System.Nullable<int> CompLevel
		{
			get
			{
				return this._CompLevel;
			}
			set
			{
				// Lifted != on int? treats null-to-null as equal and raises nothing, while null to
				// 0, or 0 to null, counts as a change and raises both events.
				if ((this._CompLevel != value))
				{
					this.SendPropertyChanging();
					this._CompLevel = value;
					this.SendPropertyChanged("CompLevel");
				}
			}
		}

		/// <summary>
		/// PermitLow maps to a one-character column, but the setter accepts a string of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PermitLow", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=14)]
		public string PermitLow
		{
			get
			{
				return this._PermitLow;
			}
			set
			{
				if ((this._PermitLow != value))
				{
					this.SendPropertyChanging();
					this._PermitLow = value;
					this.SendPropertyChanged("PermitLow");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRate", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=15)]
		public System.Nullable<double> TaxRate
		{
			get
			{
				return this._TaxRate;
			}
			set
			{
				// Comparison is by value, so 0.07 over 0.07 raises nothing. NaN never equals
				// itself, however, so assigning NaN over NaN raises both events every time.
				if ((this._TaxRate != value))
				{
					this.SendPropertyChanging();
					this._TaxRate = value;
					this.SendPropertyChanged("TaxRate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Abbrev", DbType="VarChar(8)", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=16)]
		public string Abbrev
		{
			get
			{
				return this._Abbrev;
			}
			set
			{
				if ((this._Abbrev != value))
				{
					this.SendPropertyChanging();
					this._Abbrev = value;
					this.SendPropertyChanged("Abbrev");
				}
			}
		}

		/// <summary>
		/// A Text column. SQL Server cannot compare text values with =, so this column could not
		/// take part in an update's concurrency check, and UpdateCheck.Never keeps it out of that
		/// WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POMsg", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=17)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AcctID", DbType="VarChar(6)", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=18)]
		public string AcctID
		{
			get
			{
				return this._AcctID;
			}
			set
			{
				if ((this._AcctID != value))
				{
					this.SendPropertyChanging();
					this._AcctID = value;
					this.SendPropertyChanged("AcctID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=19)]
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
		/// Unlike the Text-typed POMsg, VarChar(2000) is an ordinary comparable column, but like
		/// every column here it is still excluded from concurrency checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchasingMsg", DbType="VarChar(2000)", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=20)]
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
		/// Another one-character column. DataMember Order 21 places it last in serialized output,
		/// matching the column order above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnlineStatus", DbType="VarChar(1)", UpdateCheck=UpdateCheck.Never)]
		[DataMemberAttribute(Order=21)]
		public string OnlineStatus
		{
			get
			{
				return this._OnlineStatus;
			}
			set
			{
				if ((this._OnlineStatus != value))
				{
					this.SendPropertyChanging();
					this._OnlineStatus = value;
					this.SendPropertyChanged("OnlineStatus");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Invoked by each setter before the field changes, so a tracking DataContext can keep the
		/// original values it needs to build the UPDATE.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Invoked after the field holds its new value and passes the property name, not the column
		/// name; for example, it passes "Vendor1" rather than "Vendor".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		void Initialize()
		{
		}

		/// <summary>
		/// Runs before DataContractSerializer fills the members, which it does without calling the
		/// constructor, so Initialize runs on this path too.
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
}
#pragma warning restore 1591
