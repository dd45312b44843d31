using System.Collections.Generic;

namespace BoardApiContract
{
	///<summary>
	/// A list of Metadata about all extractions
	///</summary>
	public class ExtractionMetadataList : List<ExtractionMetadata>
	{
		///<summary>
		/// Initializes a new instance of the ExtractionMetadataList class
		///</summary>
		public ExtractionMetadataList()
		{
		}

		///<summary>
		/// Initializes a new instance of the ExtractionMetadataList class
		///</summary>
		///<param name="capacity">The capacity of the list</param>
		public ExtractionMetadataList(int capacity) : base(capacity)
		{
		}

		///<summary>
		/// Gets a metadata for a particular extraction
		///</summary>
		///<param name="name">The field name</param>
		///<exception cref="KeyNotFoundException">Thrown when the metadata for an extraction are not found in the collection</exception>
		public ExtractionMetadata this[string name]
		{
			get
			{
				for(int i = 0; i < Count; i++)
				{
					// The match ignores case under the current culture. If names differ only by
					// case, the first entry wins.
					if(string.Compare(this[i].Name, name, true) == 0)
						return this[i];
				}
				// A missing name throws rather than returning a default struct.
				throw new KeyNotFoundException();
			}
		}

		///<summary>
		/// Checks if a field is available in a collection
		///</summary>
		///<param name="name">The symbolic name of the element</param>
		public bool Contains(string name)
		{
			for(int i = 0; i < Count; i++)
			{
				// This uses the same match as the indexer, so true here means the indexer lookup
				// succeeds.
				if(string.Compare(this[i].Name, name, true) == 0)
					return true;
			}
			return false;
		}
	}
}
