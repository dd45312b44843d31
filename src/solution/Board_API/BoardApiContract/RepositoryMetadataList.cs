using System.Collections.Generic;

namespace BoardApiContract
{
	///<summary>
	/// A list of Metadata about all repositories
	///</summary>
	public class RepositoryMetadataList : List<RepositoryMetadata>
	{
		///<summary>
		/// Gets a metadata for a particular repository
		///</summary>
		///<param name="name">The repository name</param>
		///<exception cref="KeyNotFoundException">Thrown when the metadata for a repository are not found in the collection</exception>
		public RepositoryMetadata this[string name]
		{
			get
			{
				for(int i = 0; i < Count; i++)
				{
					// The match ignores case, and the first matching entry wins.
					if(string.Compare(this[i].Name, name, true) == 0)
						return this[i];
				}
				// This list has no Contains, so a caller probing an absent name must catch this.
				throw new KeyNotFoundException();
			}
		}

		///<summary>
		/// Initializes a new instance of the RepositoryMetadataList class
		///</summary>
		public RepositoryMetadataList()
		{
		}
	}
}
