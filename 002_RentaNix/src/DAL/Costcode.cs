/*
 * Maps rows of the dbo.Costcode table to Costcode objects for LINQ to SQL and for data-contract
 * serialization. Each mapped setter raises PropertyChanging before storing a new value and
 * PropertyChanged after it, which is how a DataContext's change tracker learns that the row was
 * modified. Rows are identified by the pair Schedule plus CostCode.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Costcode")]
	[DataContractAttribute]
	public class Costcode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// nothing is allocated per edit and listeners learn only that some property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _Schedule;
		private string _CostCode1;
		private string _Description;
		private string _GL;

		public Costcode()
		{
			this.Initialize();
		}

		/// <summary>
		/// Schedule and CostCode together form the primary key, so two rows may share a Schedule as
		/// long as their CostCode differs; the VarChar(5) width is not checked by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Schedule", DbType="VarChar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMemberAttribute(Order=1)]
		public string Schedule
		{
			get
			{
				return this._Schedule;
			}
			set
			{
				// String != compares by value, so assigning an equal string raises no events and
				// leaves the object unmodified in the change tracker.
				if ((this._Schedule != value))
				{
					this.SendPropertyChanging();
					this._Schedule = value;
					this.SendPropertyChanged("Schedule");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CostCode", Storage="_CostCode1", DbType="VarChar(9) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMemberAttribute(Order=2)]
		public string CostCode1
		{
			get
			{
				return this._CostCode1;
			}
			set
			{
				if ((this._CostCode1 != value))
				{
					this.SendPropertyChanging();
					this._CostCode1 = value;
					this.SendPropertyChanged("CostCode1");
				}
			}
		}

		/// <summary>
		/// Description and GL leave UpdateCheck at its default, so when a changed Costcode is
		/// submitted their loaded values are compared with the row, and a concurrent edit causes a
		/// change conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(35)")]
		[DataMemberAttribute(Order=3)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GL", DbType="VarChar(6)")]
		[DataMemberAttribute(Order=4)]
		public string GL
		{
			get
			{
				return this._GL;
			}
			set
			{
				if ((this._GL != value))
				{
					this.SendPropertyChanging();
					this._GL = value;
					this.SendPropertyChanged("GL");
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

		void Initialize()
		{
		}

		[System.Runtime.Serialization.OnDeserializing()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public void OnDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
			this.Initialize();
		}
	}
}
#pragma warning restore 1591
