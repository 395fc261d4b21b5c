#pragma warning disable 1591

namespace RentaNix.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pfms")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Pfms : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Mfg;
		
		private string _Item;
		
		private string _CommCd;
		
		private string _ItemDesc;
		
		private string _UM;
		
		private System.Nullable<decimal> _Col3Prc;
		
		private string _CatKey;
		
		private string _CostCode;
		
		private string _CoPart;
		
		public Pfms()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mfg", DbType="VarChar(6) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item", DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommCd", DbType="VarChar(4)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UM", DbType="VarChar(2)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Col3Prc", DbType="Money")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public System.Nullable<decimal> Col3Prc
		{
			get
			{
				return this._Col3Prc;
			}
			set
			{
				if ((this._Col3Prc != value))
				{
					this.SendPropertyChanging();
					this._Col3Prc = value;
					this.SendPropertyChanged("Col3Prc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatKey", DbType="VarChar(15)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public string CatKey
		{
			get
			{
				return this._CatKey;
			}
			set
			{
				if ((this._CatKey != value))
				{
					this.SendPropertyChanging();
					this._CatKey = value;
					this.SendPropertyChanged("CatKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCode", DbType="VarChar(9)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoPart", DbType="VarChar(15)")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public string CoPart
		{
			get
			{
				return this._CoPart;
			}
			set
			{
				if ((this._CoPart != value))
				{
					this.SendPropertyChanging();
					this._CoPart = value;
					this.SendPropertyChanged("CoPart");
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
