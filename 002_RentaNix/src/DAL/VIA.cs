/*
 * Maps the single-column dbo.VIA table to VIA entities for LINQ to SQL and data-contract
 * serialization, with the one Via value serving as the primary key.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VIA")]
	[DataContractAttribute]
	public class VIA : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _Via1;

		public VIA()
		{
			this.Initialize();
		}

		/// <summary>
		/// The column is named Via while the property is Via1, so LINQ queries use Via1 and the
		/// generated SQL uses Via. The column holds up to 15 characters, but the setter itself does
		/// not check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Via", Storage="_Via1", DbType="VarChar(15) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMemberAttribute(Order=1)]
		public string Via1
		{
			get
			{
				return this._Via1;
			}
			set
			{
				// A change raises PropertyChanging with an empty name first and then
				// PropertyChanged naming Via1, so binding listeners see the new value only after
				// it is stored.
				if ((this._Via1 != value))
				{
					this.SendPropertyChanging();
					this._Via1 = value;
					this.SendPropertyChanged("Via1");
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
