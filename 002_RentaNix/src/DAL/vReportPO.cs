/*
 * Holds one row of the dbo.vReportPO view as a plain object that LINQ to SQL fills from query
 * results and that DataContractSerializer can send across a service boundary. Each private field
 * backs one public property. The ColumnAttribute on each property ties it to a view column and
 * names that field as Storage, so LINQ to SQL writes query results straight into the field without
 * running the setter. The DataMember Order values run from 1 to 46 in declaration order and fix
 * the order in which properties are written when serialized. No column is marked as a primary key,
 * so LINQ to SQL can read these rows but will not insert, update or delete them through a Table of
 * this type.
 */
namespace RentaNix.DAL
{
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System;
	using System.Runtime.Serialization;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vReportPO")]
    [DataContract]
	public partial class vReportPO
	{
		
		/// <summary>
		/// Backing field for Po. It starts as null and stays null until LINQ to SQL or a caller
		/// sets it, even though the mapped column is declared NOT NULL.
		/// </summary>
		private string _Po;
		
		private string _Vendor;
		
		private string _VendorName;
		
		private string _VendorAdd1;
		
		private string _VendorAdd2;
		
		private string _VendorCity;
		
		private string _VendorState;
		
		private string _VendorZip;
		
		private string _VendorAttn;
		
		private string _VendorPhone;
		
		private string _VendorTerms;
		
		/// <summary>
		/// Nullable, so a NULL date in the view arrives as null rather than as DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _EntDate;
		
		private string _Buyer;
		
		private string _Via;
		
		private string _Fob;
		
		/// <summary>
		/// Money columns map to decimal?, so amounts keep exact decimal values. Null here means the
		/// column was NULL, not zero.
		/// </summary>
		private System.Nullable<decimal> _PoNet;
		
		private System.Nullable<decimal> _PoTax;
		
		private System.Nullable<decimal> _PoGross;
		
		private string _PriceCol;
		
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
		
		private string _Warehouse;
		
		private System.Nullable<int> _ExpBatch;
		
		private string _ExpSent;
		
		/// <summary>
		/// Float maps to double?, a binary floating type, so a rate read back may not equal the
		/// exact decimal text stored in the database.
		/// </summary>
		private System.Nullable<double> _TaxRate;
		
		private string _UserH1;
		
		private string _UserH2;
		
		private string _Requisition;
		
		private System.Nullable<int> _Rev;
		
		private System.Nullable<int> _Release;
		
		private string _Company;
		
		private string _Division;
		
		/// <summary>
		/// Char(1) maps to char? here, while other one-character columns such as _PriceCol and
		/// _ExpSent map to string. A NULL column yields null, not '\0'.
		/// </summary>
		private System.Nullable<char> _POStatus;
		
		/// <summary>
		/// The widest text column in the mapping. No member of this class enforces the declared
		/// limit of 2000 characters.
		/// </summary>
		private string _PurchasingMsg;
		
		private string _PODesc;
		
		private string _OnlineStatus;
		
		/// <summary>
		/// Leaves every field at its default, which is null for each string and nullable field.
		/// DataContractSerializer does not run constructors when it deserializes, so setup added
		/// here would not reach objects received through serialization.
		/// </summary>
		public vReportPO()
		{
		}
		
		/// <summary>
		/// CanBeNull=false is only mapping metadata. The setter below still accepts null, so code
		/// can assign a null Po, and a null Po would then be serialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Po", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		[DataMember(Order = 1)]
		public string Po
		{
			get
			{
				return this._Po;
			}
			// There is no change notification here. The setter only writes the field when the new
			// value differs, so it does not tell LINQ to SQL that anything changed.
			set
			{
				// For strings, != compares text, not references. If a caller assigns an equal
				// string held in another instance, the existing reference is kept and nothing is
				// written.
				if ((this._Po != value))
				{
					this._Po = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(6) is a length declared for the database. The setter does no length check, so a
		/// longer string is kept in memory unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vendor", DbType="VarChar(6)")]
		[DataMember(Order = 2)]
		public string Vendor
		{
			get
			{
				return this._Vendor;
			}
			set
			{
				if ((this._Vendor != value))
				{
					this._Vendor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorName", DbType="VarChar(25)")]
		[DataMember(Order = 3)]
		public string VendorName
		{
			get
			{
				return this._VendorName;
			}
			set
			{
				if ((this._VendorName != value))
				{
					this._VendorName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorAdd1", DbType="VarChar(25)")]
		[DataMember(Order = 4)]
		public string VendorAdd1
		{
			get
			{
				return this._VendorAdd1;
			}
			set
			{
				if ((this._VendorAdd1 != value))
				{
					this._VendorAdd1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorAdd2", DbType="VarChar(25)")]
		[DataMember(Order = 5)]
		public string VendorAdd2
		{
			get
			{
				return this._VendorAdd2;
			}
			set
			{
				if ((this._VendorAdd2 != value))
				{
					this._VendorAdd2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorCity", DbType="VarChar(15)")]
		[DataMember(Order = 6)]
		public string VendorCity
		{
			get
			{
				return this._VendorCity;
			}
			set
			{
				if ((this._VendorCity != value))
				{
					this._VendorCity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorState", DbType="VarChar(4)")]
		[DataMember(Order = 7)]
		public string VendorState
		{
			get
			{
				return this._VendorState;
			}
			set
			{
				if ((this._VendorState != value))
				{
					this._VendorState = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorZip", DbType="VarChar(15)")]
		[DataMember(Order = 8)]
		public string VendorZip
		{
			get
			{
				return this._VendorZip;
			}
			set
			{
				if ((this._VendorZip != value))
				{
					this._VendorZip = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorAttn", DbType="VarChar(20)")]
		[DataMember(Order = 9)]
		public string VendorAttn
		{
			get
			{
				return this._VendorAttn;
			}
			set
			{
				if ((this._VendorAttn != value))
				{
					this._VendorAttn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorPhone", DbType="VarChar(15)")]
		[DataMember(Order = 10)]
		public string VendorPhone
		{
			get
			{
				return this._VendorPhone;
			}
			set
			{
				if ((this._VendorPhone != value))
				{
					this._VendorPhone = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorTerms", DbType="VarChar(15)")]
		[DataMember(Order = 11)]
		public string VendorTerms
		{
			get
			{
				return this._VendorTerms;
			}
			set
			{
				if ((this._VendorTerms != value))
				{
					this._VendorTerms = value;
				}
			}
		}
		
		/// <summary>
		/// Dates are compared with the lifted DateTime operators in the setter below, which look
		/// only at ticks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntDate", DbType="DateTime")]
		[DataMember(Order = 12)]
		public System.Nullable<System.DateTime> EntDate
		{
			get
			{
				return this._EntDate;
			}
			set
			{
				// A value with the same ticks but a different DateTimeKind, such as Utc instead of
				// Local, counts as equal. In that case the stored value and its Kind are kept.
				if ((this._EntDate != value))
				{
					this._EntDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Buyer", DbType="VarChar(3)")]
		[DataMember(Order = 13)]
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
					this._Buyer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Via", DbType="VarChar(15)")]
		[DataMember(Order = 14)]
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
					this._Via = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fob", DbType="VarChar(15)")]
		[DataMember(Order = 15)]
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
					this._Fob = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PoNet", DbType="Money")]
		[DataMember(Order = 16)]
		public System.Nullable<decimal> PoNet
		{
			get
			{
				return this._PoNet;
			}
			set
			{
				// != is lifted over decimal?. Going from null to 0m gives null != 0m, which is
				// true, so 0 is stored. Going from null to null gives false, so nothing is
				// written. 5.00m and 5m compare equal, so the stored scale is kept.
				if ((this._PoNet != value))
				{
					this._PoNet = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PoTax", DbType="Money")]
		[DataMember(Order = 17)]
		public System.Nullable<decimal> PoTax
		{
			get
			{
				return this._PoTax;
			}
			set
			{
				if ((this._PoTax != value))
				{
					this._PoTax = value;
				}
			}
		}
		
		/// <summary>
		/// PoGross has its own column, as PoNet and PoTax do. Nothing in this class computes one
		/// amount from the others or checks that they agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PoGross", DbType="Money")]
		[DataMember(Order = 18)]
		public System.Nullable<decimal> PoGross
		{
			get
			{
				return this._PoGross;
			}
			set
			{
				if ((this._PoGross != value))
				{
					this._PoGross = value;
				}
			}
		}
		
		/// <summary>
		/// A one-character column exposed as string, so both null and an empty string can appear,
		/// and nothing limits the length when assigning.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceCol", DbType="VarChar(1)")]
		[DataMember(Order = 19)]
		public string PriceCol
		{
			get
			{
				return this._PriceCol;
			}
			set
			{
				if ((this._PriceCol != value))
				{
					this._PriceCol = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Job", DbType="VarChar(12)")]
		[DataMember(Order = 20)]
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
					this._Job = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobPhase", DbType="VarChar(2)")]
		[DataMember(Order = 21)]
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
					this._JobPhase = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipDate", DbType="DateTime")]
		[DataMember(Order = 22)]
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
					this._ShipDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(25)")]
		[DataMember(Order = 23)]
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
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add1", DbType="VarChar(25)")]
		[DataMember(Order = 24)]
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
					this._Add1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add2", DbType="VarChar(25)")]
		[DataMember(Order = 25)]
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
					this._Add2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="VarChar(15)")]
		[DataMember(Order = 26)]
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
					this._City = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="VarChar(4)")]
		[DataMember(Order = 27)]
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
					this._State = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zip", DbType="VarChar(15)")]
		[DataMember(Order = 28)]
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
					this._Zip = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attn", DbType="VarChar(20)")]
		[DataMember(Order = 29)]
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
					this._Attn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="VarChar(15)")]
		[DataMember(Order = 30)]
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
					this._Phone = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrd", DbType="VarChar(12)")]
		[DataMember(Order = 31)]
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
					this._WorkOrd = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Warehouse", DbType="VarChar(2)")]
		[DataMember(Order = 32)]
		public string Warehouse
		{
			get
			{
				return this._Warehouse;
			}
			set
			{
				if ((this._Warehouse != value))
				{
					this._Warehouse = value;
				}
			}
		}
		
		/// <summary>
		/// Int columns map to int?, so a NULL batch is kept apart from batch 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpBatch", DbType="Int")]
		[DataMember(Order = 33)]
		public System.Nullable<int> ExpBatch
		{
			get
			{
				return this._ExpBatch;
			}
			set
			{
				if ((this._ExpBatch != value))
				{
					this._ExpBatch = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpSent", DbType="VarChar(1)")]
		[DataMember(Order = 34)]
		public string ExpSent
		{
			get
			{
				return this._ExpSent;
			}
			set
			{
				if ((this._ExpSent != value))
				{
					this._ExpSent = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRate", DbType="Float")]
		[DataMember(Order = 35)]
		public System.Nullable<double> TaxRate
		{
			get
			{
				return this._TaxRate;
			}
			set
			{
				// With double, NaN != NaN is true, so assigning NaN always writes the field again,
				// even when it already holds NaN.
				if ((this._TaxRate != value))
				{
					this._TaxRate = value;
				}
			}
		}
		
		/// <summary>
		/// The declared lengths of UserH1 and UserH2 differ (8 and 16). Neither is checked by the
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserH1", DbType="VarChar(8)")]
		[DataMember(Order = 36)]
		public string UserH1
		{
			get
			{
				return this._UserH1;
			}
			set
			{
				if ((this._UserH1 != value))
				{
					this._UserH1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserH2", DbType="VarChar(16)")]
		[DataMember(Order = 37)]
		public string UserH2
		{
			get
			{
				return this._UserH2;
			}
			set
			{
				if ((this._UserH2 != value))
				{
					this._UserH2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Requisition", DbType="VarChar(8)")]
		[DataMember(Order = 38)]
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
					this._Requisition = value;
				}
			}
		}
		
		/// <summary>
		/// Rev and Release are separate nullable ints. This class sets no rule linking the two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rev", DbType="Int")]
		[DataMember(Order = 39)]
		public System.Nullable<int> Rev
		{
			get
			{
				return this._Rev;
			}
			set
			{
				if ((this._Rev != value))
				{
					this._Rev = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Release", DbType="Int")]
		[DataMember(Order = 40)]
		public System.Nullable<int> Release
		{
			get
			{
				return this._Release;
			}
			set
			{
				if ((this._Release != value))
				{
					this._Release = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company", DbType="VarChar(3)")]
		[DataMember(Order = 41)]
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
					this._Company = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Division", DbType="VarChar(3)")]
		[DataMember(Order = 42)]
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
					this._Division = value;
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL converts the single character of this Char(1) column into the char?
		/// property. Mapping it to string instead would change the serialized type for clients.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POStatus", DbType="Char(1)")]
		[DataMember(Order = 43)]
		public System.Nullable<char> POStatus
		{
			get
			{
				return this._POStatus;
			}
			set
			{
				// The lifted char? comparison treats null and '\0' as different, so replacing null
				// with '\0' writes the field.
				if ((this._POStatus != value))
				{
					this._POStatus = value;
				}
			}
		}
		
		/// <summary>
		/// Serialized as a whole string with no truncation. A long message travels in full in every
		/// serialized row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchasingMsg", DbType="VarChar(2000)")]
		[DataMember(Order = 44)]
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
					this._PurchasingMsg = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PODesc", DbType="VarChar(50)")]
		[DataMember(Order = 45)]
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
					this._PODesc = value;
				}
			}
		}
		
		/// <summary>
		/// Last of the 46 Order values. A member added later with the next number keeps the
		/// serialized positions of the existing members unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnlineStatus", DbType="VarChar(1)")]
		[DataMember(Order = 46)]
		public string OnlineStatus
		{
			// Returns the field directly. Reading never queries the database, because the value
			// was copied in when the row was materialized.
			get
			{
				return this._OnlineStatus;
			}
			set
			{
				// The same guard as every other setter: an equal string leaves the field
				// untouched, and there is no side effect in either case.
				if ((this._OnlineStatus != value))
				{
					this._OnlineStatus = value;
				}
			}
		}
	}
}
