#pragma warning disable 1591

namespace RentaNix.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PO")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class PO : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Po1;
		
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
		
		private System.Nullable<System.DateTime> _EntDate;
		
		private string _Buyer;
		
		private string _Via;
		
		private string _Fob;
		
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
		
		private System.Nullable<double> _TaxRate;
		
		private string _UserH1;
		
		private string _UserH2;
		
		private string _Requisition;
		
		private System.Nullable<int> _Rev;
		
		private System.Nullable<int> _Release;
		
		private string _Company;
		
		private string _Division;
		
		private string _POStatus;
		
		private string _PurchasingMsg;
		
		private string _PODesc;
		
		private string _OnlineStatus;
		
		private string _ContactID;
		
		public PO()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Po", Storage="_Po1", DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public string Po1
		{
			get
			{
				return this._Po1;
			}
			set
			{
				if ((this._Po1 != value))
				{
					this.SendPropertyChanging();
					this._Po1 = value;
					this.SendPropertyChanged("Po1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vendor", DbType="VarChar(6)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
					this.SendPropertyChanging();
					this._Vendor = value;
					this.SendPropertyChanged("Vendor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorName", DbType="VarChar(25)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
					this.SendPropertyChanging();
					this._VendorName = value;
					this.SendPropertyChanged("VendorName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorAdd1", DbType="VarChar(25)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
					this.SendPropertyChanging();
					this._VendorAdd1 = value;
					this.SendPropertyChanged("VendorAdd1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorAdd2", DbType="VarChar(25)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
					this.SendPropertyChanging();
					this._VendorAdd2 = value;
					this.SendPropertyChanged("VendorAdd2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorCity", DbType="VarChar(15)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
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
					this.SendPropertyChanging();
					this._VendorCity = value;
					this.SendPropertyChanged("VendorCity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorState", DbType="VarChar(4)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
					this.SendPropertyChanging();
					this._VendorState = value;
					this.SendPropertyChanged("VendorState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorZip", DbType="VarChar(15)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
					this.SendPropertyChanging();
					this._VendorZip = value;
					this.SendPropertyChanged("VendorZip");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorAttn", DbType="VarChar(20)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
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
					this.SendPropertyChanging();
					this._VendorAttn = value;
					this.SendPropertyChanged("VendorAttn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorPhone", DbType="VarChar(15)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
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
					this.SendPropertyChanging();
					this._VendorPhone = value;
					this.SendPropertyChanged("VendorPhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorTerms", DbType="VarChar(15)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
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
					this.SendPropertyChanging();
					this._VendorTerms = value;
					this.SendPropertyChanged("VendorTerms");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntDate", DbType="DateTime")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Buyer", DbType="VarChar(3)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Via", DbType="VarChar(15)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fob", DbType="VarChar(15)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PoNet", DbType="Money")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		public System.Nullable<decimal> PoNet
		{
			get
			{
				return this._PoNet;
			}
			set
			{
				if ((this._PoNet != value))
				{
					this.SendPropertyChanging();
					this._PoNet = value;
					this.SendPropertyChanged("PoNet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PoTax", DbType="Money")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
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
					this.SendPropertyChanging();
					this._PoTax = value;
					this.SendPropertyChanged("PoTax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PoGross", DbType="Money")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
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
					this.SendPropertyChanging();
					this._PoGross = value;
					this.SendPropertyChanged("PoGross");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceCol", DbType="VarChar(1)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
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
					this.SendPropertyChanging();
					this._PriceCol = value;
					this.SendPropertyChanged("PriceCol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Job", DbType="VarChar(12)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobPhase", DbType="VarChar(2)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipDate", DbType="DateTime")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(25)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add1", DbType="VarChar(25)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add2", DbType="VarChar(25)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=25)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="VarChar(15)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=26)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="VarChar(4)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=27)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zip", DbType="VarChar(15)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=28)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attn", DbType="VarChar(20)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=29)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="VarChar(15)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=30)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrd", DbType="VarChar(12)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=31)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Warehouse", DbType="VarChar(2)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=32)]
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
					this.SendPropertyChanging();
					this._Warehouse = value;
					this.SendPropertyChanged("Warehouse");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpBatch", DbType="Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=33)]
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
					this.SendPropertyChanging();
					this._ExpBatch = value;
					this.SendPropertyChanged("ExpBatch");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpSent", DbType="VarChar(1)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=34)]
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
					this.SendPropertyChanging();
					this._ExpSent = value;
					this.SendPropertyChanged("ExpSent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRate", DbType="Float")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=35)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserH1", DbType="VarChar(8)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=36)]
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
					this.SendPropertyChanging();
					this._UserH1 = value;
					this.SendPropertyChanged("UserH1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserH2", DbType="VarChar(16)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=37)]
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
					this.SendPropertyChanging();
					this._UserH2 = value;
					this.SendPropertyChanged("UserH2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Requisition", DbType="VarChar(8)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=38)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rev", DbType="Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=39)]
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
					this.SendPropertyChanging();
					this._Rev = value;
					this.SendPropertyChanged("Rev");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Release", DbType="Int")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=40)]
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
					this.SendPropertyChanging();
					this._Release = value;
					this.SendPropertyChanged("Release");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company", DbType="VarChar(3)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=41)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Division", DbType="VarChar(3)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=42)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POStatus", DbType="Char(1)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=43)]
		public string POStatus
		{
			get
			{
				return this._POStatus;
			}
			set
			{
				if ((this._POStatus != value))
				{
					this.SendPropertyChanging();
					this._POStatus = value;
					this.SendPropertyChanged("POStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchasingMsg", DbType="VarChar(2000)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=44)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PODesc", DbType="VarChar(50)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=45)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnlineStatus", DbType="VarChar(1)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=46)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactID", DbType="VarChar(15)", UpdateCheck=UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=47)]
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
		
		[global::System.Runtime.Serialization.OnDeserializing()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
}
#pragma warning restore 1591
