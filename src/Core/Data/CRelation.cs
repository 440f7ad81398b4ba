namespace Welririx.Core.Data
{
	/// <summary>
	/// A foreign key relation from one table to another.
	/// </summary>
	public class CRelation
	{
		/// <summary>The relation's name.</summary>
		public string Name { get; set; }

		/// <summary>The product family and table the relation starts from.</summary>
		public string FromProdFamAndTable { get; set; }

		/// <summary>The column the relation starts from.</summary>
		public string FromKey { get; set; }

		/// <summary>The product family and table the relation points at.</summary>
		public string ToProdFamAndTable { get; set; }

		/// <summary>The column the relation points at.</summary>
		public string ToKey { get; set; }

		/// <summary>The relation's common name.</summary>
		public string CommonID { get; set; }
	}
}
