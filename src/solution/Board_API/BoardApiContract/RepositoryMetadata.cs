using System.Runtime.Serialization;
using System.ServiceModel;

namespace BoardApiContract
{
	///<summary>
	/// Holds the repository Metadata
	///</summary>
	[DataContract]
	public struct RepositoryMetadata
	{
		///<summary>
		/// Creates a new RepositoryMetadata instance.
		///</summary>
		///<param name="name">The repository name.</param>
		///<param name="type">The type.</param>
		///<param name="created">The creation date.</param>
		///<param name="lastChange">The date of the last change.</param>
		///<param name="lastRun">The date of the last run.</param>
		public RepositoryMetadata(string name, ExtractionType type, string created, string lastChange, string lastRun)
		{
			this.name = name;
			this.type = type;
			// The dates are kept as the strings given. No format is parsed or enforced.
			this.created = created;
			this.lastChange = lastChange;
			this.lastRun = lastRun;
		}

		/// <summary>
		/// Gets the repository name.
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// Gets the repository type.
		/// </summary>
		public ExtractionType Type
		{
			get { return type; }
		}

		/// <summary>
		/// Gets the creation date.
		/// </summary>
		public string Created
		{
			get { return created; }
		}

		/// <summary>
		/// Gets the date of the last change.
		/// </summary>
		public string LastChange
		{
			get { return lastChange; }
		}

		/// <summary>
		/// Gets the date of the last run.
		/// </summary>
		public string LastRun
		{
			get { return lastRun; }
		}

		/// <summary>
		/// These fields are serialized because the properties are read-only. The enum type field
		/// travels as its EnumMember name, so renaming a member changes the wire format.
		/// </summary>
		[DataMember]
		private readonly string name;
		[DataMember]
		private readonly ExtractionType type;
		[DataMember]
		private readonly string created;
		[DataMember]
		private readonly string lastChange;
		[DataMember]
		private readonly string lastRun;
	}
}
