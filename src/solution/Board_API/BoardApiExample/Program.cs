using System;
using System.ServiceModel;
using BoardApiContract;

namespace BoardApiExample
{
	///<summary>
	/// A BOARD API service over a few in-memory repository entries
	///</summary>
	public class ExampleBoardApi : IBoardApi
	{
		/// <summary>
		/// Columns are name, description, RFC type and character length; the length must parse as a
		/// uint.
		/// </summary>
		private static readonly string[][] fields =
		{
			new[] { "MATNR", "Material number", "CHAR", "18" },
			new[] { "MENGE", "Quantity", "BCD", "13" },
			new[] { "BUDAT", "", "DATE", "8" },
		};

		///<summary>
		/// Returns the BOARD repository metadata
		///</summary>
		public RepositoryMetadataList GetRepositoryMetadata()
		{
			RepositoryMetadataList repository = new RepositoryMetadataList();
			repository.Add(new RepositoryMetadata("Materials", ExtractionType.Table, "2026-01-05", "2026-02-10", "2026-12-01"));
			repository.Add(new RepositoryMetadata("Orders", ExtractionType.BAPI, "2026-03-15", "2026-03-20", "2026-12-02"));
			repository.Add(new RepositoryMetadata("Sales", ExtractionType.BWCube, "2026-06-01", "2026-09-30", "2026-12-03"));
			return repository;
		}

		///<summary>
		/// Returns the metadata for a specific extraction, built from its RFC field types
		///</summary>
		public ExtractionMetadataList GetExtractionMetadata(string extractionName)
		{
			ExtractionMetadataList metadata = new ExtractionMetadataList(fields.Length);
			foreach(string[] field in fields)
			{
				// An unknown RFC type throws here and fails the whole call.
				string abapType = Utils.RfcTypeToAbapType(field[2]);
				metadata.Add(new ExtractionMetadata(field[0], field[1], abapType, Utils.GetDotNetType(abapType), uint.Parse(field[3])));
			}
			return metadata;
		}

		///<summary>
		/// Retrieves the HTTP port if enabled
		///</summary>
		public string GetHttpPort()
		{
			// Must match the port in the address that Main hosts on.
			return "8733";
		}

		///<summary>
		/// Retrieves the HTTPS port if enabled
		///</summary>
		public string GetHttpsPort()
		{
			// Empty because HTTPS is reported as disabled.
			return string.Empty;
		}

		///<summary>
		/// Checks if the HTTP listener is enabled
		///</summary>
		public bool IsHttpEnabled()
		{
			return true;
		}

		///<summary>
		/// Checks if the HTTPS listener is enabled
		///</summary>
		public bool IsHttpsEnabled()
		{
			return false;
		}

		///<summary>
		/// Aborts an extraction
		///</summary>
		public string AbortExtraction(string extractionName)
		{
			return string.Format("Extraction {0} aborted", extractionName);
		}
	}

	///<summary>
	/// Serves the example BOARD API over WCF and calls every operation through a client channel
	///</summary>
	public static class Program
	{
		///<summary>
		/// Hosts the service, calls it and prints what came through the channel
		///</summary>
		public static void Main()
		{
			Uri address = new Uri("http://localhost:8733/BoardApi");
			ServiceHost host = new ServiceHost(typeof(ExampleBoardApi), address);
			// An empty relative address puts the endpoint at the base address, which is where the
			// client factory points.
			host.AddServiceEndpoint(typeof(IBoardApi), new BasicHttpBinding(), string.Empty);
			// The host must be open before the client calls it.
			host.Open();

			// The client binding must match the service's BasicHttpBinding, or the messages will
			// not be understood.
			ChannelFactory<IBoardApi> factory = new ChannelFactory<IBoardApi>(new BasicHttpBinding(), new EndpointAddress(address));
			IBoardApi client = factory.CreateChannel();
			RepositoryMetadataList repository = client.GetRepositoryMetadata();
			foreach(RepositoryMetadata entry in repository)
				Console.WriteLine("{0} ({1}): created {2}, changed {3}, last run {4}", entry.Name, entry.Type, entry.Created, entry.LastChange, entry.LastRun);

			// Indexes 0 and 1 need at least two entries; GetRepositoryMetadata returns three.
			Console.WriteLine("Fields of {0}:", repository[0].Name);
			foreach(ExtractionMetadata field in client.GetExtractionMetadata(repository[0].Name))
				Console.WriteLine("  {0} \"{1}\": ABAP {2}, {3}, {4} characters", field.Name, field.Description, field.AbapType, field.DotNetType, field.CharLength);

			Console.WriteLine("HTTP enabled: {0}, port '{1}'", client.IsHttpEnabled(), client.GetHttpPort());
			Console.WriteLine("HTTPS enabled: {0}, port '{1}'", client.IsHttpsEnabled(), client.GetHttpsPort());
			Console.WriteLine(client.AbortExtraction(repository[1].Name));

			// Close the client factory before the host that it talks to.
			factory.Close();
			host.Close();
		}
	}
}
