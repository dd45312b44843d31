using System.ServiceModel;

namespace BoardApiContract
{
	///<summary>
	/// Endpoints the BOARD API exposes
	///</summary>
	[ServiceContract]
	public interface IBoardApi
	{
		///<summary>
		/// Returns the BOARD repository metadata
		///</summary>
		[OperationContract]
		RepositoryMetadataList GetRepositoryMetadata();

		///<summary>
		/// Returns the metadata for a specific extraction
		///</summary>
		[OperationContract]
		ExtractionMetadataList GetExtractionMetadata(string extractionName);

		///<summary>
		/// Retrieves the HTTP port if enabled
		///</summary>
		[OperationContract]
		string GetHttpPort();

		///<summary>
		/// Retrieves the HTTPS port if enabled
		///</summary>
		[OperationContract]
		string GetHttpsPort();

		/// <summary>
		/// Checks if the HTTP listener is enabled
		/// </summary>
		/// <returns>True or false</returns>
		[OperationContract]
		bool IsHttpEnabled();

		/// <summary>
		/// Checks if the HTTPS listener is enabled
		/// </summary>
		/// <returns>True or false</returns>
		[OperationContract]
		bool IsHttpsEnabled();

		/// <summary>
		/// Aborts an extraction
		/// </summary>
		/// <returns>A progress string describing the action in case of success or an error message otherwise</returns>
		/// <param name="extractionName">Name of the extraction to abort</param>
		[OperationContract]
		string AbortExtraction(string extractionName);
	}
}
