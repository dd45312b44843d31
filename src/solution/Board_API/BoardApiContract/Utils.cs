/*
 * Maps RFC type names to one-letter ABAP type codes and those codes to .NET type names, so the two
 * methods chain: RfcTypeToAbapType("int2") gives "S", and GetDotNetType("S") gives "System.Int32".
 * Both throw ArgumentException on unknown input.
 */
using System;

namespace BoardApiContract
{
	///<summary>
	/// common helper methods
	///</summary>
	public static class Utils
	{
		///<summary>
		/// Converts a RFCTYPE into an ABAP type.
		///</summary>
		///<param name="rfcType">The RFCTYPE</param>
		public static string RfcTypeToAbapType(string rfcType)
		{
			// Invariant upper-casing lets "char" and "CHAR" both match. A null rfcType throws
			// before the switch is reached.
			switch(rfcType.ToUpperInvariant())
			{
				case "INT1":
					return "B";
				case "CHAR":
					return "C";
				case "DATE":
					return "D";
				case "FLOAT":
					return "F";
				case "STRING":
					return "G";
				case "INT":
					return "I";
				case "NUM":
					return "N";
				case "BCD":
					return "P";
				case "INT2":
					return "S";
				case "TIME":
					return "T";
				case "BYTE":
					return "X";
				case "XSTRING":
					return "Y";
				default:
					throw new ArgumentException(string.Format("Invalid RFCTYPE: {0}", rfcType));
			}
		}

		///<summary>
		/// Converts an ABAP type into a .Net Type
		///</summary>
		///<param name="abapType">The ABAP type</param>
		public static string GetDotNetType(string abapType)
		{
			switch(abapType.ToUpperInvariant())
			{
				case "B":
					return typeof(int).ToString();
				case "C":
					return typeof(string).ToString();
				case "D":
					return typeof(DateTime).ToString();
				case "F":
					return typeof(double).ToString();
				case "G":
					return typeof(string).ToString();
				case "I":
					return typeof(int).ToString();
				case "N":
					return typeof(string).ToString();
				case "P":
					return typeof(decimal).ToString();
				case "S":
					return typeof(int).ToString();
				case "T":
					return typeof(TimeSpan).ToString();
				case "X":
					// Both X and Y give "System.Byte[]", so the result does not show which of the
					// two codes was passed.
					return typeof(byte[]).ToString();
				case "Y":
					return typeof(byte[]).ToString();
				default:
					throw new ArgumentException(string.Format("Invalid ABAP type: {0}", abapType));
			}
		}
	}
}
