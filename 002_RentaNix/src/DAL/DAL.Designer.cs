#pragma warning disable 1591

namespace RentaNix.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CartImage")]
		[global::System.Runtime.Serialization.DataContractAttribute()]
		public class CartImage : INotifyPropertyChanging, INotifyPropertyChanged
		{
			
			private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
			
			private long _ID;
			
			private string _ContactID;
			
			private string _ImgRef;
			
			private string _ImgName;
			
			private System.Data.Linq.Binary _ImgData;
    		
    		public CartImage()
    		{
				this.Initialize();
    		}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
			public long ID
			{
				get
				{
					return this._ID;
				}
				set
				{
					if ((this._ID != value))
					{
						this.SendPropertyChanging();
						this._ID = value;
						this.SendPropertyChanged("ID");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactID", DbType="VarChar(15) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImgRef", DbType="VarChar(15) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
			public string ImgRef
			{
				get
				{
					return this._ImgRef;
				}
				set
				{
					if ((this._ImgRef != value))
					{
						this.SendPropertyChanging();
						this._ImgRef = value;
						this.SendPropertyChanged("ImgRef");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImgName", DbType="VarChar(35) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
			public string ImgName
			{
				get
				{
					return this._ImgName;
				}
				set
				{
					if ((this._ImgName != value))
					{
						this.SendPropertyChanging();
						this._ImgName = value;
						this.SendPropertyChanged("ImgName");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImgData", DbType="Image", UpdateCheck=UpdateCheck.Never)]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
			public System.Data.Linq.Binary ImgData
			{
				get
				{
					return this._ImgData;
				}
				set
				{
					if ((this._ImgData != value))
					{
						this.SendPropertyChanging();
						this._ImgData = value;
						this.SendPropertyChanged("ImgData");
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

       [global::System.Runtime.Serialization.OnDeserializingAttribute()]
       [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
       public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
       {
           Initialize();
       }
		}

		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Contact")]
		[global::System.Runtime.Serialization.DataContractAttribute()]
		public class Contact : INotifyPropertyChanging, INotifyPropertyChanged
		{
			
			private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
			
			private string _ContactID;
			
			private string _ContactName;
			
			private string _ContactPosition;
			
			private string _ContactAdd1;
			
			private string _ContactAdd2;
			
			private string _ContactCity;
			
			private string _ContactState;
			
			private string _ContactZip;
			
			private string _ContactEmail;
			
			private string _ContactPhone;
			
			private string _ContactPassword;
			
			private string _ViewPricing;
			
			private string _Salt;
			
			private string _PWHash;
			
			private string _AllowAdmin;
			
			private string _AccessAllJobs;
			
			private string _ViewAttachments;
			
			private string _ApprovalEmail;
    		
    		public Contact()
    		{
				this.Initialize();
    		}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactID", DbType="VarChar(15) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactName", DbType="VarChar(35) NOT NULL", CanBeNull=false)]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
			public string ContactName
			{
				get
				{
					return this._ContactName;
				}
				set
				{
					if ((this._ContactName != value))
					{
						this.SendPropertyChanging();
						this._ContactName = value;
						this.SendPropertyChanged("ContactName");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPosition", DbType="VarChar(35)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
			public string ContactPosition
			{
				get
				{
					return this._ContactPosition;
				}
				set
				{
					if ((this._ContactPosition != value))
					{
						this.SendPropertyChanging();
						this._ContactPosition = value;
						this.SendPropertyChanged("ContactPosition");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactAdd1", DbType="VarChar(25)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
			public string ContactAdd1
			{
				get
				{
					return this._ContactAdd1;
				}
				set
				{
					if ((this._ContactAdd1 != value))
					{
						this.SendPropertyChanging();
						this._ContactAdd1 = value;
						this.SendPropertyChanged("ContactAdd1");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactAdd2", DbType="VarChar(25)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
			public string ContactAdd2
			{
				get
				{
					return this._ContactAdd2;
				}
				set
				{
					if ((this._ContactAdd2 != value))
					{
						this.SendPropertyChanging();
						this._ContactAdd2 = value;
						this.SendPropertyChanged("ContactAdd2");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactCity", DbType="VarChar(15)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
			public string ContactCity
			{
				get
				{
					return this._ContactCity;
				}
				set
				{
					if ((this._ContactCity != value))
					{
						this.SendPropertyChanging();
						this._ContactCity = value;
						this.SendPropertyChanged("ContactCity");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactState", DbType="VarChar(4)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
			public string ContactState
			{
				get
				{
					return this._ContactState;
				}
				set
				{
					if ((this._ContactState != value))
					{
						this.SendPropertyChanging();
						this._ContactState = value;
						this.SendPropertyChanged("ContactState");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactZip", DbType="VarChar(15)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
			public string ContactZip
			{
				get
				{
					return this._ContactZip;
				}
				set
				{
					if ((this._ContactZip != value))
					{
						this.SendPropertyChanging();
						this._ContactZip = value;
						this.SendPropertyChanged("ContactZip");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactEmail", DbType="VarChar(64)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
			public string ContactEmail
			{
				get
				{
					return this._ContactEmail;
				}
				set
				{
					if ((this._ContactEmail != value))
					{
						this.SendPropertyChanging();
						this._ContactEmail = value;
						this.SendPropertyChanged("ContactEmail");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPhone", DbType="VarChar(15)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
			public string ContactPhone
			{
				get
				{
					return this._ContactPhone;
				}
				set
				{
					if ((this._ContactPhone != value))
					{
						this.SendPropertyChanging();
						this._ContactPhone = value;
						this.SendPropertyChanged("ContactPhone");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPassword", DbType="VarChar(16)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
			public string ContactPassword
			{
				get
				{
					return this._ContactPassword;
				}
				set
				{
					if ((this._ContactPassword != value))
					{
						this.SendPropertyChanging();
						this._ContactPassword = value;
						this.SendPropertyChanged("ContactPassword");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewPricing", DbType="Char(1)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
			public string ViewPricing
			{
				get
				{
					return this._ViewPricing;
				}
				set
				{
					if ((this._ViewPricing != value))
					{
						this.SendPropertyChanging();
						this._ViewPricing = value;
						this.SendPropertyChanged("ViewPricing");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Salt", DbType="VarChar(8)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=13)]
			public string Salt
			{
				get
				{
					return this._Salt;
				}
				set
				{
					if ((this._Salt != value))
					{
						this.SendPropertyChanging();
						this._Salt = value;
						this.SendPropertyChanged("Salt");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PWHash", DbType="VarChar(64)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=14)]
			public string PWHash
			{
				get
				{
					return this._PWHash;
				}
				set
				{
					if ((this._PWHash != value))
					{
						this.SendPropertyChanging();
						this._PWHash = value;
						this.SendPropertyChanged("PWHash");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowAdmin", DbType="Char(1)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
			public string AllowAdmin
			{
				get
				{
					return this._AllowAdmin;
				}
				set
				{
					if ((this._AllowAdmin != value))
					{
						this.SendPropertyChanging();
						this._AllowAdmin = value;
						this.SendPropertyChanged("AllowAdmin");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessAllJobs", DbType="Char(1)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
			public string AccessAllJobs
			{
				get
				{
					return this._AccessAllJobs;
				}
				set
				{
					if ((this._AccessAllJobs != value))
					{
						this.SendPropertyChanging();
						this._AccessAllJobs = value;
						this.SendPropertyChanged("AccessAllJobs");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewAttachments", DbType="Char(1)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=17)]
			public string ViewAttachments
			{
				get
				{
					return this._ViewAttachments;
				}
				set
				{
					if ((this._ViewAttachments != value))
					{
						this.SendPropertyChanging();
						this._ViewAttachments = value;
						this.SendPropertyChanged("ViewAttachments");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalEmail", DbType="VarChar(64)")]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
			public string ApprovalEmail
			{
				get
				{
					return this._ApprovalEmail;
				}
				set
				{
					if ((this._ApprovalEmail != value))
					{
						this.SendPropertyChanging();
						this._ApprovalEmail = value;
						this.SendPropertyChanged("ApprovalEmail");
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

       [global::System.Runtime.Serialization.OnDeserializingAttribute()]
       [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
       public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
       {
           Initialize();
       }
		}

		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Msglib")]
		[global::System.Runtime.Serialization.DataContractAttribute()]
		public class Msglib : INotifyPropertyChanging, INotifyPropertyChanged
		{
			
			private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
			
			private string _Title;
			
			private string _Message;
    		
    		public Msglib()
    		{
				this.Initialize();
    		}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
			public string Title
			{
				get
				{
					return this._Title;
				}
				set
				{
					if ((this._Title != value))
					{
						this.SendPropertyChanging();
						this._Title = value;
						this.SendPropertyChanged("Title");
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

       private void Initialize()
       {
       }

       [global::System.Runtime.Serialization.OnDeserializingAttribute()]
       [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
       public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
       {
           Initialize();
       }
		}

		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DescAbrv")]
		[global::System.Runtime.Serialization.DataContractAttribute()]
		public class DescAbrv : INotifyPropertyChanging, INotifyPropertyChanged
		{
			
			private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
			
			private int _ID;
			
			private string _SrchWord;
			
			private string _Abrv;
    		
    		public DescAbrv()
    		{
				this.Initialize();
    		}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
			public int ID
			{
				get
				{
					return this._ID;
				}
				set
				{
					if ((this._ID != value))
					{
						this.SendPropertyChanging();
						this._ID = value;
						this.SendPropertyChanged("ID");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrchWord", DbType="VarChar(60) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
			public string SrchWord
			{
				get
				{
					return this._SrchWord;
				}
				set
				{
					if ((this._SrchWord != value))
					{
						this.SendPropertyChanging();
						this._SrchWord = value;
						this.SendPropertyChanged("SrchWord");
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Abrv", DbType="VarChar(35) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
			[global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
			public string Abrv
			{
				get
				{
					return this._Abrv;
				}
				set
				{
					if ((this._Abrv != value))
					{
						this.SendPropertyChanging();
						this._Abrv = value;
						this.SendPropertyChanged("Abrv");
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

       [global::System.Runtime.Serialization.OnDeserializingAttribute()]
       [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
       public void OnDeserializing(global::System.Runtime.Serialization.StreamingContext context)
       {
           Initialize();
       }
		}
}
#pragma warning restore 1591
