#pragma warning disable 1591

namespace RentaNix.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A returns cart
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReturnCart")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public partial class ReturnCart : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ContactID;
		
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

		private System.Data.Linq.Binary _CacheStream;

    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnContactIDChanging(string value);
    partial void OnContactIDChanged();
    partial void OnEntDateChanging(System.Nullable<System.DateTime> value);
    partial void OnEntDateChanged();
    partial void OnBuyerChanging(string value);
    partial void OnBuyerChanged();
    partial void OnViaChanging(string value);
    partial void OnViaChanged();
    partial void OnFobChanging(string value);
    partial void OnFobChanged();
    partial void OnJobChanging(string value);
    partial void OnJobChanged();
    partial void OnJobPhaseChanging(string value);
    partial void OnJobPhaseChanged();
    partial void OnShipDateChanging(System.Nullable<System.DateTime> value);
    partial void OnShipDateChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnAdd1Changing(string value);
    partial void OnAdd1Changed();
    partial void OnAdd2Changing(string value);
    partial void OnAdd2Changed();
    partial void OnCityChanging(string value);
    partial void OnCityChanged();
    partial void OnStateChanging(string value);
    partial void OnStateChanged();
    partial void OnZipChanging(string value);
    partial void OnZipChanged();
    partial void OnAttnChanging(string value);
    partial void OnAttnChanged();
    partial void OnPhoneChanging(string value);
    partial void OnPhoneChanged();
    partial void OnWorkOrdChanging(string value);
    partial void OnWorkOrdChanged();
    partial void OnRequisitionChanging(string value);
    partial void OnRequisitionChanged();
    partial void OnMessageChanging(string value);
    partial void OnMessageChanged();
    partial void OnPurchasingMsgChanging(string value);
    partial void OnPurchasingMsgChanged();
    partial void OnPODescChanging(string value);
    partial void OnPODescChanged();
    partial void OnCacheStreamChanging(System.Data.Linq.Binary value);
    partial void OnCacheStreamChanged();
    #endregion

		public ReturnCart()
		{
			this.Initialize();
		}

        [ColumnAttribute(Storage = "_ContactID", DbType = "VarChar(15) NOT NULL", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 1)]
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
					this.OnContactIDChanging(value);
					this.SendPropertyChanging();
					this._ContactID = value;
					this.SendPropertyChanged("ContactID");
					this.OnContactIDChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_EntDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 2)]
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
					this.OnEntDateChanging(value);
					this.SendPropertyChanging();
					this._EntDate = value;
					this.SendPropertyChanged("EntDate");
					this.OnEntDateChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_Buyer", DbType = "VarChar(3)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 3)]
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
					this.OnBuyerChanging(value);
					this.SendPropertyChanging();
					this._Buyer = value;
					this.SendPropertyChanged("Buyer");
					this.OnBuyerChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_Via", DbType = "VarChar(15)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 4)]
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
					this.OnViaChanging(value);
					this.SendPropertyChanging();
					this._Via = value;
					this.SendPropertyChanged("Via");
					this.OnViaChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_Fob", DbType = "VarChar(15)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 5)]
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
					this.OnFobChanging(value);
					this.SendPropertyChanging();
					this._Fob = value;
					this.SendPropertyChanged("Fob");
					this.OnFobChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_Job", DbType = "VarChar(12)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 6)]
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
					this.OnJobChanging(value);
					this.SendPropertyChanging();
					this._Job = value;
					this.SendPropertyChanged("Job");
					this.OnJobChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_JobPhase", DbType = "VarChar(2)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 7)]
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
					this.OnJobPhaseChanging(value);
					this.SendPropertyChanging();
					this._JobPhase = value;
					this.SendPropertyChanged("JobPhase");
					this.OnJobPhaseChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_ShipDate", DbType = "DateTime", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 8)]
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
					this.OnShipDateChanging(value);
					this.SendPropertyChanging();
					this._ShipDate = value;
					this.SendPropertyChanged("ShipDate");
					this.OnShipDateChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_Name", DbType = "VarChar(25)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 9)]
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_Add1", DbType = "VarChar(25)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 10)]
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
					this.OnAdd1Changing(value);
					this.SendPropertyChanging();
					this._Add1 = value;
					this.SendPropertyChanged("Add1");
					this.OnAdd1Changed();
				}
			}
		}

        [ColumnAttribute(Storage = "_Add2", DbType = "VarChar(25)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 11)]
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
					this.OnAdd2Changing(value);
					this.SendPropertyChanging();
					this._Add2 = value;
					this.SendPropertyChanged("Add2");
					this.OnAdd2Changed();
				}
			}
		}

        [ColumnAttribute(Storage = "_City", DbType = "VarChar(15)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 12)]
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
					this.OnCityChanging(value);
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
					this.OnCityChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_State", DbType = "VarChar(4)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 13)]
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
					this.OnStateChanging(value);
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
					this.OnStateChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_Zip", DbType = "VarChar(15)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 14)]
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
					this.OnZipChanging(value);
					this.SendPropertyChanging();
					this._Zip = value;
					this.SendPropertyChanged("Zip");
					this.OnZipChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_Attn", DbType = "VarChar(20)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 15)]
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
					this.OnAttnChanging(value);
					this.SendPropertyChanging();
					this._Attn = value;
					this.SendPropertyChanged("Attn");
					this.OnAttnChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_Phone", DbType = "VarChar(15)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 16)]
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
					this.OnPhoneChanging(value);
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
					this.OnPhoneChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_WorkOrd", DbType = "VarChar(12)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 17)]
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
					this.OnWorkOrdChanging(value);
					this.SendPropertyChanging();
					this._WorkOrd = value;
					this.SendPropertyChanged("WorkOrd");
					this.OnWorkOrdChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_Requisition", DbType = "VarChar(8)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 18)]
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
					this.OnRequisitionChanging(value);
					this.SendPropertyChanging();
					this._Requisition = value;
					this.SendPropertyChanged("Requisition");
					this.OnRequisitionChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_Message", DbType = "Text", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 19)]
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
					this.OnMessageChanging(value);
					this.SendPropertyChanging();
					this._Message = value;
					this.SendPropertyChanged("Message");
					this.OnMessageChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_PurchasingMsg", DbType = "VarChar(2000)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 20)]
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
					this.OnPurchasingMsgChanging(value);
					this.SendPropertyChanging();
					this._PurchasingMsg = value;
					this.SendPropertyChanged("PurchasingMsg");
					this.OnPurchasingMsgChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_PODesc", DbType = "VarChar(50)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 21)]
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
					this.OnPODescChanging(value);
					this.SendPropertyChanging();
					this._PODesc = value;
					this.SendPropertyChanged("PODesc");
					this.OnPODescChanged();
				}
			}
		}

        [ColumnAttribute(Storage = "_CacheStream", DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        [global::System.Runtime.Serialization.DataMember(Order = 22)]
		public System.Data.Linq.Binary CacheStream
		{
			get
			{
				return this._CacheStream;
			}
			set
			{
				if ((this._CacheStream != value))
				{
					this.OnCacheStreamChanging(value);
					this.SendPropertyChanging();
					this._CacheStream = value;
					this.SendPropertyChanged("CacheStream");
					this.OnCacheStreamChanged();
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
			OnCreated();
		}

		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
}
#pragma warning restore 1591
