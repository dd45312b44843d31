using System;
using System.Runtime.Serialization;

// ReSharper disable InconsistentNaming
namespace BoardApiContract
{
	/// <summary>
	/// Type of an extraction
	/// </summary>
	[DataContract]
	public enum ExtractionType
	{
		/// <summary>
		/// The repository extraction has no type.
		/// </summary>
		[EnumMember] None = 0,
		/// <summary>
		/// The repository extraction is an ABAP Table extraction.
		/// </summary>
		[EnumMember] Table = 1,
		/// <summary>
		/// The repository extraction is a BAPI ABAP extraction.
		/// </summary>
		[EnumMember] BAPI = 2,
		/// <summary>
		/// The repository extraction is an SAP Query
		/// </summary>
		[EnumMember] Query = 3,
		/// <summary>
		/// The repository extraction is an BW cube extraction.
		/// </summary>
		[EnumMember] BWCube = 4,
		/// <summary>
		/// The repository extraction is an OHS extraction.
		/// </summary>
		[EnumMember] OHS = 5,
		/// <summary>
		/// The repository extraction is a hierarchy extraction.
		/// </summary>
		[EnumMember] Hierarchy = 6,
		/// <summary>
		/// The repository extraction is an cube extraction that uses Delta Queues.
		/// </summary>
		[EnumMember] DeltaQ = 7,
		/// <summary>
		/// The repository extraction is an report extraction.
		/// </summary>
		[EnumMember] Report = 8,
		///<summary>
		/// The repository extraction is an 2 table joined extraction.
		///</summary>
		[EnumMember]TableJoin = 9,
	}
}
// ReSharper restore InconsistentNaming
