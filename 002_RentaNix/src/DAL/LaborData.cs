#pragma warning disable 1591

namespace RentaNix.DAL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The Database attribute names the Apex database for the attribute mapping. The context tracks
	/// the entities it loads and writes their changes when SubmitChanges is called.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Apex")]
	public class LaborDataDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Built once from the mapping attributes and shared by all instances, so the attributes
		/// are not scanned again for each context. The first three constructors pass this shared
		/// source, and the last two pass the caller's instead.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// LINQ to SQL finds a Delete method named after the entity type and calls it in place of
        /// its own DELETE when SubmitChanges reaches a Labor removed with DeleteOnSubmit.
        /// </summary>
        private void DeleteLabor(Labor instance)
        {
            // This runs on a new context that shares this context's connection and transaction, so
            // these deletes commit or roll back with the caller's SubmitChanges.
            using (var dc = new LaborDataDataContext(this.Connection) { Transaction = this.Transaction })
            {
                // The query is only built here; it runs when DeleteAllOnSubmit enumerates it,
                // loading each LaborDetail with this LaborID into the inner context.
                var laborDetails = dc.LaborDetails.Where(ld => ld.LaborID == instance.LaborID);
                dc.LaborDetails.DeleteAllOnSubmit(laborDetails);
                // Submitting the details first removes the child rows before the parent row goes.
                // With no detail rows there is nothing to write.
                dc.SubmitChanges();

                // Removes the Labor row itself. The {0} placeholder is sent as a SQL parameter
                // rather than pasted into the command text.
                dc.ExecuteCommand("DELETE FROM Labor WHERE LaborID = {0}", instance.LaborID);
            }
        }
    	
    	/// <summary>
    	/// Builds its connection from the ApexConnectionString entry in the application's
    	/// configuration file.
    	/// </summary>
    	public LaborDataDataContext() : 
    			base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ApexConnectionString"].ConnectionString, mappingSource)
        {
        }
    	
    	public LaborDataDataContext(string connection) : 
    			base(connection, mappingSource)
        {
        }
    	
    	/// <summary>
    	/// Wraps an existing connection instead of opening one from a string; DeleteLabor uses this
    	/// form to share its parent's connection.
    	/// </summary>
    	public LaborDataDataContext(System.Data.IDbConnection connection) : 
    			base(connection, mappingSource)
        {
        }
    	
    	/// <summary>
    	/// Takes a caller-supplied mapping source in place of the shared one.
    	/// </summary>
    	public LaborDataDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    			base(connection, mappingSource)
        {
        }
    	
    	public LaborDataDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
    			base(connection, mappingSource)
        {
        }
    	
    	/// <summary>
    	/// GetTable hands back this context's table for the type. Queries on it run only when they
    	/// are enumerated, and the rows they return are tracked for SubmitChanges.
    	/// </summary>
    	public System.Data.Linq.Table<Labor> Labors
    	{
    		get
    		{
    			return this.GetTable<Labor>();
    		}
    	}
    	
    	/// <summary>
    	/// DeleteLabor queries this table to clear a Labor's details, matching on LaborID.
    	/// </summary>
    	public System.Data.Linq.Table<LaborDetail> LaborDetails
    	{
    		get
    		{
    			return this.GetTable<LaborDetail>();
    		}
    	}
    	
    	/// <summary>
    	/// Each row here is identified by Job, Phase and CostCode together.
    	/// </summary>
    	public System.Data.Linq.Table<JobPhCcd> JobPhCcds
    	{
    		get
    		{
    			return this.GetTable<JobPhCcd>();
    		}
    	}
    	
    	/// <summary>
    	/// Each row here is identified by Job and Phase together.
    	/// </summary>
    	public System.Data.Linq.Table<JobPhase> JobPhases
    	{
    		get
    		{
    			return this.GetTable<JobPhase>();
    		}
    	}
    	
    	public System.Data.Linq.Table<vLaborDetail> vLaborDetails
    	{
    		get
    		{
    			return this.GetTable<vLaborDetail>();
    		}
    	}
    }
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Labor")]
    public partial class Labor : INotifyPropertyChanging, INotifyPropertyChanged
    {
    	
    	/// <summary>
    	/// One shared change argument with an empty property name serves every setter, so nothing
    	/// is allocated before each change. Listeners learn no property name from it.
    	/// </summary>
    	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    	
    	/// <summary>
    	/// Backing fields named in each column's Storage setting. LINQ to SQL reads and writes
    	/// these directly when it loads rows, bypassing the setters and their events.
    	/// </summary>
    	private int _LaborID;
    	
    	private string _Job;
    	
    	private string _Phase;
    	
    	private int _Crew;
    	
    	private System.DateTime _InstallDate;

    #region Extensibility Method Definitions
    /// <summary>
    /// Partial method hooks. When no part implements them, the compiler drops both the declarations
    /// and every call to them.
    /// </summary>
    partial void OnCreated();
    partial void OnLaborIDChanging(int value);
    partial void OnLaborIDChanged();
    partial void OnJobChanging(string value);
    partial void OnJobChanged();
    partial void OnPhaseChanging(string value);
    partial void OnPhaseChanged();
    partial void OnCrewChanging(int value);
    partial void OnCrewChanged();
    partial void OnInstallDateChanging(System.DateTime value);
    partial void OnInstallDateChanged();
    #endregion

    	/// <summary>
    	/// Only runs the OnCreated hook; every field starts at its default, so LaborID is 0 until
    	/// the database assigns one.
    	/// </summary>
    	public Labor()
    	{
    		OnCreated();
    	}
    	
    	/// <summary>
    	/// Identity column. SubmitChanges leaves it out of the INSERT and, through
    	/// AutoSync.OnInsert, copies the generated number back into LaborID afterwards.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
    	public int LaborID
    	{
    		get
    		{
    			return this._LaborID;
    		}
    		set
    		{
    			// Assigning the current value returns early, so no events fire and the tracker
    			// sees no change.
    			if ((this._LaborID != value))
    			{
					this.OnLaborIDChanging(value);
					// Must run before the field is assigned, because the change tracker keeps the
					// row's original values when this event fires; raising it afterwards would
					// hand over the new value as the original.
					this.SendPropertyChanging();
    				this._LaborID = value;
    				// Raised after the assignment, with the property name, for listeners such as
    				// data binding.
    				this.SendPropertyChanged("LaborID");
    				this.OnLaborIDChanged();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Non-nullable column holding at most 12 characters.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Job", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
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
    	
    	/// <summary>
    	/// Non-nullable column holding at most two characters.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phase", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
    	public string Phase
    	{
    		get
    		{
    			return this._Phase;
    		}
    		set
    		{
    			if ((this._Phase != value))
    			{
					this.OnPhaseChanging(value);
					this.SendPropertyChanging();
    				this._Phase = value;
    				this.SendPropertyChanged("Phase");
    				this.OnPhaseChanged();
    			}
    		}
    	}
    	
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Crew", DbType="Int NOT NULL")]
    	public int Crew
    	{
    		get
    		{
    			return this._Crew;
    		}
    		set
    		{
    			if ((this._Crew != value))
    			{
					this.OnCrewChanging(value);
					this.SendPropertyChanging();
    				this._Crew = value;
    				this.SendPropertyChanged("Crew");
    				this.OnCrewChanged();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Non-nullable DateTime. A new Labor carries DateTime.MinValue until this is set, and that
    	/// value lies below the earliest date SQL Server's DateTime type accepts, which is in 1753.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallDate", DbType="DateTime NOT NULL")]
    	public System.DateTime InstallDate
    	{
    		get
    		{
    			return this._InstallDate;
    		}
    		set
    		{
    			if ((this._InstallDate != value))
    			{
					this.OnInstallDateChanging(value);
					this.SendPropertyChanging();
    				this._InstallDate = value;
    				this.SendPropertyChanged("InstallDate");
    				this.OnInstallDateChanged();
    			}
    		}
    	}

    	/// <summary>
    	/// The context's change tracker subscribes here when it begins tracking a Labor.
    	/// </summary>
    	public event PropertyChangingEventHandler PropertyChanging;

    	public event PropertyChangedEventHandler PropertyChanged;

    	/// <summary>
    	/// Does nothing when no one has subscribed. Being protected virtual lets a subclass change
    	/// how notifications are sent.
    	/// </summary>
    	protected virtual void SendPropertyChanging()
    	{
    		if ((this.PropertyChanging != null))
    		{
    			this.PropertyChanging(this, emptyChangingEventArgs);
    		}
    	}

    	/// <summary>
    	/// A new argument is built on each call, since the property name differs for each setter.
    	/// </summary>
    	protected virtual void SendPropertyChanged(String propertyName)
    	{
    		if ((this.PropertyChanged != null))
    		{
    			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    }

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LaborDetail")]
    public partial class LaborDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {
    	
    	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    	
    	/// <summary>
    	/// The Quantity and Hours fields are nullable to match their nullable columns; the other
    	/// three fields map to NOT NULL columns.
    	/// </summary>
    	private int _LaborDetailID;
    	
    	private int _LaborID;
    	
    	private string _CostCode;
    	
    	private System.Nullable<int> _Quantity;
    	
    	private System.Nullable<double> _Hours;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnLaborDetailIDChanging(int value);
    partial void OnLaborDetailIDChanged();
    partial void OnLaborIDChanging(int value);
    partial void OnLaborIDChanged();
    partial void OnCostCodeChanging(string value);
    partial void OnCostCodeChanged();
    partial void OnQuantityChanging(System.Nullable<int> value);
    partial void OnQuantityChanged();
    partial void OnHoursChanging(System.Nullable<double> value);
    partial void OnHoursChanged();
    #endregion

    	public LaborDetail()
    	{
    		OnCreated();
    	}
    	
    	/// <summary>
    	/// Identity key filled in by the database on insert, as with Labor.LaborID.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborDetailID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
    	public int LaborDetailID
    	{
    		get
    		{
    			return this._LaborDetailID;
    		}
    		set
    		{
    			if ((this._LaborDetailID != value))
    			{
					this.OnLaborDetailIDChanging(value);
					this.SendPropertyChanging();
    				this._LaborDetailID = value;
    				this.SendPropertyChanged("LaborDetailID");
    				this.OnLaborDetailIDChanged();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Plain integer holding the owning Labor's LaborID. No association is mapped, so the link
    	/// exists only through matching values, as in DeleteLabor's query.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborID", DbType="Int NOT NULL")]
    	public int LaborID
    	{
    		get
    		{
    			return this._LaborID;
    		}
    		set
    		{
    			if ((this._LaborID != value))
    			{
					this.OnLaborIDChanging(value);
					this.SendPropertyChanging();
    				this._LaborID = value;
    				this.SendPropertyChanged("LaborID");
    				this.OnLaborIDChanged();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Cost code of at most nine characters, the same width as JobPhCcd.CostCode.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCode", DbType="VarChar(9) NOT NULL", CanBeNull=false)]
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
					this.OnCostCodeChanging(value);
					this.SendPropertyChanging();
    				this._CostCode = value;
    				this.SendPropertyChanged("CostCode");
    				this.OnCostCodeChanged();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Null here stands for an empty database value, which is distinct from 0.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int")]
    	public System.Nullable<int> Quantity
    	{
    		get
    		{
    			return this._Quantity;
    		}
    		set
    		{
    			// The comparison on nullable ints treats null against null as equal, so setting
    			// null twice raises nothing, while a change from null to 0 does raise events.
    			if ((this._Quantity != value))
    			{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
    				this._Quantity = value;
    				this.SendPropertyChanged("Quantity");
    				this.OnQuantityChanged();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// The database Float type maps to double, and null means the column is empty.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hours", DbType="Float")]
    	public System.Nullable<double> Hours
    	{
    		get
    		{
    			return this._Hours;
    		}
    		set
    		{
    			// An exact double comparison decides whether anything changed; setting 1.5 over
    			// 1.5 raises nothing, but any tiny difference counts as a change.
    			if ((this._Hours != value))
    			{
					this.OnHoursChanging(value);
					this.SendPropertyChanging();
    				this._Hours = value;
    				this.SendPropertyChanged("Hours");
    				this.OnHoursChanged();
    			}
    		}
    	}

    	public event PropertyChangingEventHandler PropertyChanging;

    	public event PropertyChangedEventHandler PropertyChanged;

    	/// <summary>
    	/// Uses this class's own shared empty-name argument; nothing is sent when no one has
    	/// subscribed.
    	/// </summary>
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
    }

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPhCcd")]
    public partial class JobPhCcd : INotifyPropertyChanging, INotifyPropertyChanged
    {
    	
    	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    	
    	private string _Job;
    	
    	private string _Phase;
    	
    	private string _CostCode;
    	
    	private string _Description;
    	
    	private System.Nullable<char> _Act;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnJobChanging(string value);
    partial void OnJobChanged();
    partial void OnPhaseChanging(string value);
    partial void OnPhaseChanged();
    partial void OnCostCodeChanging(string value);
    partial void OnCostCodeChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnActChanging(System.Nullable<char> value);
    partial void OnActChanged();
    #endregion

    	public JobPhCcd()
    	{
    		OnCreated();
    	}
    	
    	/// <summary>
    	/// The first of three key columns. Job, Phase and CostCode together identify one row, and
    	/// LINQ to SQL refuses changes to the key members of a row it is tracking.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Job", DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
    	
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phase", DbType="VarChar(2) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
    	public string Phase
    	{
    		get
    		{
    			return this._Phase;
    		}
    		set
    		{
    			if ((this._Phase != value))
    			{
					this.OnPhaseChanging(value);
					this.SendPropertyChanging();
    				this._Phase = value;
    				this.SendPropertyChanged("Phase");
    				this.OnPhaseChanged();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// CostCode completes the key. Two rows may share Job and Phase as long as their cost codes
    	/// differ.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostCode", DbType="VarChar(9) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					this.OnCostCodeChanging(value);
					this.SendPropertyChanging();
    				this._CostCode = value;
    				this.SendPropertyChanged("CostCode");
    				this.OnCostCodeChanged();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Nullable, with up to 35 characters, while JobPhase.Description allows only 30.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(35)")]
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
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
    				this._Description = value;
    				this.SendPropertyChanged("Description");
    				this.OnDescriptionChanged();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Nullable single character mapped to Char(1), so an empty column reads as null.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Act", DbType="Char(1)")]
    	public System.Nullable<char> Act
    	{
    		get
    		{
    			return this._Act;
    		}
    		set
    		{
    			// The comparison on nullable chars treats null against null as no change, so no
    			// events fire.
    			if ((this._Act != value))
    			{
					this.OnActChanging(value);
					this.SendPropertyChanging();
    				this._Act = value;
    				this.SendPropertyChanged("Act");
    				this.OnActChanged();
    			}
    		}
    	}

    	public event PropertyChangingEventHandler PropertyChanging;

    	public event PropertyChangedEventHandler PropertyChanged;

    	/// <summary>
    	/// Runs before every real change, so the change tracker can keep the original values of a
    	/// loaded row.
    	/// </summary>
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
    }

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPhase")]
    public partial class JobPhase : INotifyPropertyChanging, INotifyPropertyChanged
    {
    	
    	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    	
    	private string _Job;
    	
    	private string _Phase;
    	
    	private string _Description;
    	
    	private System.Nullable<char> _Act;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnJobChanging(string value);
    partial void OnJobChanged();
    partial void OnPhaseChanging(string value);
    partial void OnPhaseChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnActChanging(System.Nullable<char> value);
    partial void OnActChanged();
    #endregion

    	public JobPhase()
    	{
    		OnCreated();
    	}
    	
    	/// <summary>
    	/// Job and Phase together form this table's key, and the same pair of columns leads
    	/// JobPhCcd's three-part key.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Job", DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
    	
    	/// <summary>
    	/// As the second key member, Phase cannot change on a tracked row, like Job.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phase", DbType="VarChar(2) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
    	public string Phase
    	{
    		get
    		{
    			return this._Phase;
    		}
    		set
    		{
    			if ((this._Phase != value))
    			{
					this.OnPhaseChanging(value);
					this.SendPropertyChanging();
    				this._Phase = value;
    				this.SendPropertyChanged("Phase");
    				this.OnPhaseChanged();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Nullable, with up to 30 characters.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(30)")]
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
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
    				this._Description = value;
    				this.SendPropertyChanged("Description");
    				this.OnDescriptionChanged();
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Nullable single character; an empty column reads as null, matching JobPhCcd.Act.
    	/// </summary>
    	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Act", DbType="Char(1)")]
    	public System.Nullable<char> Act
    	{
    		get
    		{
    			return this._Act;
    		}
    		set
    		{
    			if ((this._Act != value))
    			{
					this.OnActChanging(value);
					this.SendPropertyChanging();
    				this._Act = value;
    				this.SendPropertyChanged("Act");
    				this.OnActChanged();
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

    	/// <summary>
    	/// Builds a new argument carrying the property name and does nothing when no one is
    	/// listening.
    	/// </summary>
    	protected virtual void SendPropertyChanged(String propertyName)
    	{
    		if ((this.PropertyChanged != null))
    		{
    			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    		}
    	}
    }
}
#pragma warning restore 1591
