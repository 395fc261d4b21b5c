/*
 * Maps the single-column dbo.PODesc table as a LINQ to SQL entity that reports edits through
 * PropertyChanging and PropertyChanged. Its one VarChar(50) value is both the data and the primary
 * key.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PODesc")]
	[DataContractAttribute]
	public class PODesc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _PODesc1;

		public PODesc()
		{
			this.Initialize();
		}

		/// <summary>
		/// The property is named PODesc1 because a member cannot share its enclosing type's name,
		/// and Name="PODesc" maps it back to the column. Changing this key on an attached object is
		/// rejected by LINQ to SQL, because it defines the object's identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PODesc", Storage="_PODesc1", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		[DataMemberAttribute(Order=1)]
		public string PODesc1
		{
			get
			{
				return this._PODesc1;
			}
			set
			{
				if ((this._PODesc1 != value))
				{
					this.SendPropertyChanging();
					this._PODesc1 = value;
					this.SendPropertyChanged("PODesc1");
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

		/// <summary>
		/// Runs before a deserialized object's members are filled in.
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
