using System;
using Xunit;

namespace BoardApiContract.Tests
{
	///<summary>
	/// Tests of the RFC type to ABAP type to .Net type conversions
	///</summary>
	public class UtilsTests
	{
		///<summary>
		/// An RFC type is matched whatever its case; an unknown one is refused
		///</summary>
		[Fact]
		public void RfcTypeToAbapTypeIgnoresCaseAndRejectsUnknownTypes()
		{
			Assert.Equal("P", Utils.RfcTypeToAbapType("bcd"));
			// A type outside the mapping throws ArgumentException instead of falling back to a
			// default.
			Assert.Throws<ArgumentException>(() => Utils.RfcTypeToAbapType("DECF16"));
		}

		///<summary>
		/// An ABAP type gives its .Net type name; an unknown one is refused
		///</summary>
		[Fact]
		public void GetDotNetTypeMapsAbapTypesAndRejectsUnknownTypes()
		{
			Assert.Equal("System.Decimal", Utils.GetDotNetType("P"));
			// ABAP types are matched whatever their case too.
			Assert.Equal("System.Byte[]", Utils.GetDotNetType("x"));
			Assert.Throws<ArgumentException>(() => Utils.GetDotNetType("Z"));
		}
	}
}
