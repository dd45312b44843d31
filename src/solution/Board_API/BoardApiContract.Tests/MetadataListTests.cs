using System.Collections.Generic;
using Xunit;

namespace BoardApiContract.Tests
{
	///<summary>
	/// Tests of the look-ups in the extraction field and repository lists
	///</summary>
	public class MetadataListTests
	{
		///<summary>
		/// Fields are found by name whatever the case; a missing one is not
		///</summary>
		[Fact]
		public void ExtractionMetadataListFindsFieldsIgnoringCase()
		{
			ExtractionMetadataList fields = new ExtractionMetadataList();
			fields.Add(new ExtractionMetadata("MATNR", "Material", "C", "System.String", 18));
			fields.Add(new ExtractionMetadata("MENGE", "Quantity", "P", "System.Decimal", 13));

			// A lower-case key finds a field added under an upper-case name.
			Assert.Equal("Quantity", fields["menge"].Description);
			Assert.True(fields.Contains("matnr"));
			Assert.False(fields.Contains("WERKS"));
			// A missing name makes the indexer throw instead of returning null; Contains is the
			// check that does not throw.
			Assert.Throws<KeyNotFoundException>(() => fields["WERKS"]);
		}

		///<summary>
		/// A field with a blank description is described by its name
		///</summary>
		[Fact]
		public void ExtractionMetadataDescriptionFallsBackToName()
		{
			// A description of only spaces counts as blank, not just an empty one.
			Assert.Equal("WERKS", new ExtractionMetadata("WERKS", "  ", "C", "System.String", 4).Description);
		}

		///<summary>
		/// Repository entries are found by name whatever the case; a missing one is not
		///</summary>
		[Fact]
		public void RepositoryMetadataListFindsEntriesIgnoringCase()
		{
			RepositoryMetadataList repository = new RepositoryMetadataList();
			repository.Add(new RepositoryMetadata("Materials", ExtractionType.Table, "2026-01-02", "2026-02-03", "2026-03-04"));
			repository.Add(new RepositoryMetadata("Orders", ExtractionType.BAPI, "2026-04-05", "2026-05-06", "2026-06-07"));

			Assert.Equal(ExtractionType.BAPI, repository["ORDERS"].Type);
			// A missing repository entry also throws rather than yielding a default.
			Assert.Throws<KeyNotFoundException>(() => repository["Customers"]);
		}
	}
}
