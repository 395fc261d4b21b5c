/*
 * Maps the vLaborDetail view to LINQ to SQL rows, one per labor detail line, declaring each
 * column's database type on its property.
 */
namespace RentaNix.DAL
{
	using System.Data.Linq.Mapping;
	using System;

	// The view vLaborDetail: each labor row with its detail lines (read-only, no key).
	[Table(Name="dbo.vLaborDetail")]
	public partial class vLaborDetail
	{
		[Column(DbType="Int NOT NULL")]
		public int LaborID { get; set; }

		/// <summary>
		/// Job is 12 wide, the width the DAL pads job keys to with PadLeft(12).
		/// </summary>
		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false)]
		public string Job { get; set; }

		[Column(DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string Phase { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int Crew { get; set; }

		[Column(DbType="DateTime NOT NULL")]
		public DateTime InstallDate { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int LaborDetailID { get; set; }

		[Column(DbType="VarChar(9) NOT NULL", CanBeNull=false)]
		public string CostCode { get; set; }

		/// <summary>
		/// Int and Float columns without NOT NULL map to nullable int and double.
		/// </summary>
		[Column(DbType="Int")]
		public int? Quantity { get; set; }

		[Column(DbType="Float")]
		public double? Hours { get; set; }
	}
}
