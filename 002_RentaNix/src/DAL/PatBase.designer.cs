namespace RentaNix.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.POLine")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class POLine : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Po;
		
		private int _PoLine1;
		
		private string _Mfg;
		
		private string _Item;
		
		private string _ItemDesc;
		
		private System.Nullable<double> _QtyOrd;
		
		private string _UM;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _Ext;
		
		private string _CostCode;
		
		private System.Nullable<double> _QtyRcv;
		
		private System.Nullable<decimal> _AmtRcv;
		
		private System.Nullable<double> _QtyOutst;
		
		private System.Nullable<decimal> _AmtOutst;
		
		private System.Nullable<double> _DiscPct;
		
		private string _LineSts;
		
		private string _Taxable;
		
		private string _Override;
		
		private System.Nullable<int> _ExpBatch;
		
		private string _ExpSent;
		
		private string _UserL1;
		
		private string _ItemNotes;
		
		private System.Nullable<int> _ReqLine;
		
		private string _AllowSub;
		
		private System.Nullable<double> _QtyIvc;
		
		private bool _Contract;
		
		private System.Nullable<double> _Division;
		
		private System.Nullable<double> _CostCtr;
		
		private string _Category;
		
		private System.Nullable<double> _QtyRel;
		
		public POLine()
		{
			this.Initialize();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Po", DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public string Po
		{
			get
			{
				return this._Po;
			}
			set
			{
				if ((this._Po != value))
				{
					this.SendPropertyChanging();
					this._Po = value;
					this.SendPropertyChanged("Po");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PoLine1", Name="PoLine", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public int PoLine1
		{
			get
			{
				return this._PoLine1;
			}
			set
			{
				if ((this._PoLine1 != value))
				{
					this.SendPropertyChanging();
					this._PoLine1 = value;
					this.SendPropertyChanged("PoLine1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mfg", DbType="VarChar(6)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item", DbType="VarChar(5)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemDesc", DbType="VarChar(60)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyOrd", DbType="Float")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public System.Nullable<double> QtyOrd
		{
			get
			{
				return this._QtyOrd;
			}
			set
			{
				if ((this._QtyOrd != value))
				{
					this.SendPropertyChanging();
					this._QtyOrd = value;
					this.SendPropertyChanged("QtyOrd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UM", DbType="VarChar(2)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Money")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ext", DbType="Money")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public System.Nullable<decimal> Ext
		{
			get
			{
				return this._Ext;
			}
			set
			{
				if ((this._Ext != value))
				{
					this.SendPropertyChanging();
					this._Ext = value;
					this.SendPropertyChanged("Ext");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCode", DbType="VarChar(9)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyRcv", DbType="Float")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public System.Nullable<double> QtyRcv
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtRcv", DbType="Money")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public System.Nullable<decimal> AmtRcv
		{
			get
			{
				return this._AmtRcv;
			}
			set
			{
				if ((this._AmtRcv != value))
				{
					this.SendPropertyChanging();
					this._AmtRcv = value;
					this.SendPropertyChanged("AmtRcv");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyOutst", DbType="Float")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public System.Nullable<double> QtyOutst
		{
			get
			{
				return this._QtyOutst;
			}
			set
			{
				if ((this._QtyOutst != value))
				{
					this.SendPropertyChanging();
					this._QtyOutst = value;
					this.SendPropertyChanged("QtyOutst");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtOutst", DbType="Money")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		public System.Nullable<decimal> AmtOutst
		{
			get
			{
				return this._AmtOutst;
			}
			set
			{
				if ((this._AmtOutst != value))
				{
					this.SendPropertyChanging();
					this._AmtOutst = value;
					this.SendPropertyChanged("AmtOutst");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscPct", DbType="Float")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		public System.Nullable<double> DiscPct
		{
			get
			{
				return this._DiscPct;
			}
			set
			{
				if ((this._DiscPct != value))
				{
					this.SendPropertyChanging();
					this._DiscPct = value;
					this.SendPropertyChanged("DiscPct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineSts", DbType="VarChar(1)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		public string LineSts
		{
			get
			{
				return this._LineSts;
			}
			set
			{
				if ((this._LineSts != value))
				{
					this.SendPropertyChanging();
					this._LineSts = value;
					this.SendPropertyChanged("LineSts");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Taxable", DbType="VarChar(1)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		public string Taxable
		{
			get
			{
				return this._Taxable;
			}
			set
			{
				if ((this._Taxable != value))
				{
					this.SendPropertyChanging();
					this._Taxable = value;
					this.SendPropertyChanged("Taxable");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Override", DbType="VarChar(1)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		public string Override
		{
			get
			{
				return this._Override;
			}
			set
			{
				if ((this._Override != value))
				{
					this.SendPropertyChanging();
					this._Override = value;
					this.SendPropertyChanged("Override");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpBatch", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=19)]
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
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=20)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserL1", DbType="VarChar(8)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
		public string UserL1
		{
			get
			{
				return this._UserL1;
			}
			set
			{
				if ((this._UserL1 != value))
				{
					this.SendPropertyChanging();
					this._UserL1 = value;
					this.SendPropertyChanged("UserL1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemNotes", DbType="VarChar(2000)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
		public string ItemNotes
		{
			get
			{
				return this._ItemNotes;
			}
			set
			{
				if ((this._ItemNotes != value))
				{
					this.SendPropertyChanging();
					this._ItemNotes = value;
					this.SendPropertyChanged("ItemNotes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqLine", DbType="Int")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
		public System.Nullable<int> ReqLine
		{
			get
			{
				return this._ReqLine;
			}
			set
			{
				if ((this._ReqLine != value))
				{
					this.SendPropertyChanging();
					this._ReqLine = value;
					this.SendPropertyChanged("ReqLine");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSub", DbType="VarChar(1)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
		public string AllowSub
		{
			get
			{
				return this._AllowSub;
			}
			set
			{
				if ((this._AllowSub != value))
				{
					this.SendPropertyChanging();
					this._AllowSub = value;
					this.SendPropertyChanged("AllowSub");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyIvc", DbType="Float")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=25)]
		public System.Nullable<double> QtyIvc
		{
			get
			{
				return this._QtyIvc;
			}
			set
			{
				if ((this._QtyIvc != value))
				{
					this.SendPropertyChanging();
					this._QtyIvc = value;
					this.SendPropertyChanged("QtyIvc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contract", DbType="Bit NOT NULL")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=26)]
		public bool Contract
		{
			get
			{
				return this._Contract;
			}
			set
			{
				if ((this._Contract != value))
				{
					this.SendPropertyChanging();
					this._Contract = value;
					this.SendPropertyChanged("Contract");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Division", DbType="Float")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=27)]
		public System.Nullable<double> Division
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCtr", DbType="Float")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=28)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="VarChar(2)")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=29)]
		public string Category
		{
			get
			{
				return this._Category;
			}
			set
			{
				if ((this._Category != value))
				{
					this.SendPropertyChanging();
					this._Category = value;
					this.SendPropertyChanged("Category");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyRel", DbType="Float")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=30)]
		public System.Nullable<double> QtyRel
		{
			get
			{
				return this._QtyRel;
			}
			set
			{
				if ((this._QtyRel != value))
				{
					this.SendPropertyChanging();
					this._QtyRel = value;
					this.SendPropertyChanged("QtyRel");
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
		
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
		
		private void Initialize()
		{
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pomsg")]
	[global::System.Runtime.Serialization.DataContractAttribute()]
	public class Pomsg : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PO;
		
		private string _Message;
		
		public Pomsg()
		{
			this.Initialize();
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Message", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
		
		[global::System.Runtime.Serialization.OnDeserializingAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
		
		private void Initialize()
		{
		}
	}
}
#pragma warning restore 1591
