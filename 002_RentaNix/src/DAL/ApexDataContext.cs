/*
 * Defines the LINQ to SQL DataContext for the Apex database, with one Table<T> property for each
 * mapped entity type, including the two return and receiving classes. Every constructor passes a
 * connection source and a mapping source to the base DataContext and then runs the partial
 * OnCreated hook. Unless a caller supplies its own mapping, the attribute-based mapping is held in
 * a static field, so metadata built from the entity attributes is shared by all instances. Queries
 * against the table properties are deferred until enumerated, and changes made through them are
 * written out when SubmitChanges is called on the same context.
 */
namespace RentaNix.DAL {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.Configuration;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Apex")]
	public partial class ApexDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Sharing a single AttributeMappingSource means the mapping metadata is built once and
		/// reused, rather than rebuilt for every short-lived context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		partial void OnCreated();

		/// <summary>
		/// The default constructor looks up the ApexConnectionString entry in the application
		/// configuration. If that entry is missing, the indexer returns null and reading
		/// ConnectionString throws a NullReferenceException before the context exists.
		/// </summary>
		public ApexDataContext() : 
				base(ConfigurationManager.ConnectionStrings["ApexConnectionString"].ConnectionString, mappingSource) {
			OnCreated();
		}

		/// <summary>
		/// This constructor takes a raw connection string or file path instead of reading
		/// configuration, and still uses the shared attribute mapping.
		/// </summary>
		public ApexDataContext(string connection) :
			base(connection, mappingSource) {
			OnCreated();
		}

		/// <summary>
		/// With an existing IDbConnection, the context uses that connection rather than opening its
		/// own from a string.
		/// </summary>
		public ApexDataContext(System.Data.IDbConnection connection) :
			base(connection, mappingSource) {
			OnCreated();
		}

		/// <summary>
		/// Here the mapping source parameter hides the static field, so the caller's mapping is
		/// used in place of the shared attribute mapping.
		/// </summary>
		public ApexDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
			base(connection, mappingSource) {
			OnCreated();
		}

		public ApexDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
			base(connection, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// Each property calls GetTable on every access. Building a query does not hit the
		/// database; enumerating it does. Inserts and deletes queued through InsertOnSubmit and
		/// DeleteOnSubmit are sent on SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<COMMCD> COMMCDs
		{
			get
			{
				return this.GetTable<COMMCD>();
			}
		}
		
		public System.Data.Linq.Table<CoCat> CoCats
		{
			get
			{
				return this.GetTable<CoCat>();
			}
		}
		
		public System.Data.Linq.Table<Cart> Carts
		{
			get
			{
				return this.GetTable<Cart>();
			}
		}
		
		/// <summary>
		/// This property has the same name as its entity type, Pfms. Inside the class the simple
		/// name refers to the property, so the type must be qualified if it is needed here.
		/// </summary>
		public System.Data.Linq.Table<Pfms> Pfms
		{
			get
			{
				return this.GetTable<Pfms>();
			}
		}
		
		public System.Data.Linq.Table<PO> POs
		{
			get
			{
				return this.GetTable<PO>();
			}
		}
		
		public System.Data.Linq.Table<POLine> POLines
		{
			get
			{
				return this.GetTable<POLine>();
			}
		}
		
		public System.Data.Linq.Table<Pomsg> Pomsgs
		{
			get
			{
				return this.GetTable<Pomsg>();
			}
		}
		
		public System.Data.Linq.Table<Vendor> Vendors
		{
			get
			{
				return this.GetTable<Vendor>();
			}
		}
		
		public System.Data.Linq.Table<JobContact> JobContacts
		{
			get
			{
				return this.GetTable<JobContact>();
			}
		}
		
		public System.Data.Linq.Table<VIA> VIAs
		{
			get
			{
				return this.GetTable<VIA>();
			}
		}
		
		public System.Data.Linq.Table<PODesc> PODescs
		{
			get
			{
				return this.GetTable<PODesc>();
			}
		}
		
		public System.Data.Linq.Table<Costcode> Costcodes
		{
			get
			{
				return this.GetTable<Costcode>();
			}
		}
		
		public System.Data.Linq.Table<CartLine> CartLines
		{
			get
			{
				return this.GetTable<CartLine>();
			}
		}
		
		public System.Data.Linq.Table<vReportPO> vReportPOs
		{
			get
			{
				return this.GetTable<vReportPO>();
			}
		}
		
		public System.Data.Linq.Table<vReportPOLine> vReportPOLines
		{
			get
			{
				return this.GetTable<vReportPOLine>();
			}
		}
		
		public System.Data.Linq.Table<Comcost> Comcosts
		{
			get
			{
				return this.GetTable<Comcost>();
			}
		}
		
		public System.Data.Linq.Table<Rcv> Rcvs
		{
			get
			{
				return this.GetTable<Rcv>();
			}
		}
		
		/// <summary>
		/// RcvLs queries the composite-key RcvL rows. Identity tracking in this context uses the
		/// (Rcv, PoLine) pair.
		/// </summary>
		public System.Data.Linq.Table<RcvL> RcvLs
		{
			get
			{
				return this.GetTable<RcvL>();
			}
		}
		
		public System.Data.Linq.Table<RcvWebAudit> RcvWebAudits
		{
			get
			{
				return this.GetTable<RcvWebAudit>();
			}
		}
		
		public System.Data.Linq.Table<POPropBag> POPropBags
		{
			get
			{
				return this.GetTable<POPropBag>();
			}
		}
		
		public System.Data.Linq.Table<SystemInfo> SystemInfos
		{
			get
			{
				return this.GetTable<SystemInfo>();
			}
		}
		
		public System.Data.Linq.Table<PropBag> PropBags
		{
			get
			{
				return this.GetTable<PropBag>();
			}
		}
		
		public System.Data.Linq.Table<PORel> PORels
		{
			get
			{
				return this.GetTable<PORel>();
			}
		}
		
		public System.Data.Linq.Table<PolRel> PolRels
		{
			get
			{
				return this.GetTable<PolRel>();
			}
		}
		
		public System.Data.Linq.Table<CartStash> CartStashes
		{
			get
			{
				return this.GetTable<CartStash>();
			}
		}
		
		public System.Data.Linq.Table<CartStashLine> CartStashLines
		{
			get
			{
				return this.GetTable<CartStashLine>();
			}
		}
		
		public System.Data.Linq.Table<Image> Images
		{
			get
			{
				return this.GetTable<Image>();
			}
		}
		
		public System.Data.Linq.Table<CartImage> CartImages
		{
			get
			{
				return this.GetTable<CartImage>();
			}
		}
		
		public System.Data.Linq.Table<Contact> Contacts
		{
			get
			{
				return this.GetTable<Contact>();
			}
		}
		
		public System.Data.Linq.Table<Msglib> Msglibs
		{
			get
			{
				return this.GetTable<Msglib>();
			}
		}
		
		public System.Data.Linq.Table<DescAbrv> DescAbrvs
		{
			get
			{
				return this.GetTable<DescAbrv>();
			}
		}

		public System.Data.Linq.Table<ReturnCart> ReturnCarts
		{
			get
			{
				return this.GetTable<ReturnCart>();
			}
		}
		
		/// <summary>
		/// Inserting a ReturnCartLine through this table and submitting fills its ID from the
		/// identity column, because of AutoSync.OnInsert.
		/// </summary>
		public System.Data.Linq.Table<ReturnCartLine> ReturnCartLines
		{
			get
			{
				return this.GetTable<ReturnCartLine>();
			}
		}
	}
}
