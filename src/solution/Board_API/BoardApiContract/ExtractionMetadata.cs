using System;
using System.Runtime.Serialization;

namespace BoardApiContract
{
	/// <summary>
	/// Holds the extraction Metadata
	/// </summary>
	[DataContract]
	public struct ExtractionMetadata
	{
		/// <summary>
		/// Creates a new <see cref="ExtractionMetadata"/> instance.
		/// </summary>
		/// <param name="name">The field name.</param>
		/// <param name="description">The field description.</param>
		/// <param name="abapType">The ABAP type.</param>
		/// <param name="dotNetType">The .Net type that corresponds to the ABAP type.</param>
		/// <param name="charLength">The maximum amount of characters used in this field.</param>
		public ExtractionMetadata(string name, string description, string abapType, string dotNetType, uint charLength)
		{
			this.name = name;
			this.description = description;
			this.abapType = abapType;
			this.dotNetType = dotNetType;
			this.charLength = charLength;
		}

		/// <summary>
		/// Gets the field name.
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		/// <summary>
		/// Gets the field description.
		/// </summary>
		public string Description
		{
			get 
			{ 
				// A null description throws here. Empty or whitespace-only text falls back to
				// Name, so "  " yields Name.
				if(description.Trim() == string.Empty)
					return Name;
				
				return description; 
			}
		}

		/// <summary>
		/// Gets the ABAP type.
		/// </summary>
		public string AbapType
		{
			get { return abapType; }
		}

		/// <summary>
		/// Gets the .Net type that corresponds to the ABAP type.
		/// </summary>
		public string DotNetType
		{
			get { return dotNetType; }
		}

		/// <summary>
		/// Gets the maximum amount of characters used in this field.
		/// </summary>
		public uint CharLength
		{
			get { return charLength; }
		}

		/// <summary>
		/// The serializer reads and writes these private fields directly because the properties
		/// have no setters. Description's fallback is applied only on read and is never serialized.
		/// </summary>
		[DataMember]
		private readonly string name;
		[DataMember]
		private readonly string description;
		[DataMember]
		private readonly string abapType;
		[DataMember]
		private readonly string dotNetType;
		[DataMember]
		private readonly uint charLength;
	}
}
