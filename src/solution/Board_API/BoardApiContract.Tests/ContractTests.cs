using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using Xunit;

namespace BoardApiContract.Tests
{
	///<summary>
	/// Tests of the WCF contract and of its data contracts as a channel carries them
	///</summary>
	public class ContractTests
	{
		///<summary>
		/// The service contract exposes the seven operations of the BOARD API
		///</summary>
		[Fact]
		public void ServiceContractHoldsTheSevenOperations()
		{
			ContractDescription contract = ContractDescription.GetContract(typeof(IBoardApi));

			// Adding or removing an operation on IBoardApi changes this count, so the test must be
			// updated with the contract.
			Assert.Equal(7, contract.Operations.Count);
			Assert.NotNull(contract.Operations.Find("GetExtractionMetadata"));
		}

		///<summary>
		/// Repository entries and extraction fields keep every field through the serializer
		///</summary>
		[Fact]
		public void DataContractsKeepEveryFieldThroughTheSerializer()
		{
			RepositoryMetadataList repository = new RepositoryMetadataList();
			repository.Add(new RepositoryMetadata("Cube", ExtractionType.BWCube, "2026-01-02", "2026-02-03", "2026-03-04"));
			ExtractionMetadataList fields = new ExtractionMetadataList();
			fields.Add(new ExtractionMetadata("BUDAT", "Posting date", "D", "System.DateTime", 8));

			RepositoryMetadata entry = RoundTrip(repository)[0];
			ExtractionMetadata field = RoundTrip(fields)[0];

			// The entry is a new instance, so this passes only if the types compare by value.
			Assert.Equal(repository[0], entry);
			Assert.Equal(fields[0], field);
		}

		/// <summary>
		/// Writes the value with DataContractSerializer and reads it back into a new instance, as a
		/// channel would.
		/// </summary>
		private static T RoundTrip<T>(T value)
		{
			DataContractSerializer serializer = new DataContractSerializer(typeof(T));
			using(MemoryStream stream = new MemoryStream())
			{
				serializer.WriteObject(stream, value);
				// Rewind after writing, or ReadObject starts at the end of the stream and finds
				// nothing to read.
				stream.Position = 0;
				return (T)serializer.ReadObject(stream);
			}
		}
	}
}
