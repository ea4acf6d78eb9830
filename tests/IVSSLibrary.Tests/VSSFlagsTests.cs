/*
 * Pins each VSSFlags helper to a fixed number, so changing any returned constant makes this test
 * fail.
 */
using IVSSLibrary;
using Xunit;

namespace IVSSLibrary.Tests
{
	public class VSSFlagsTests
	{
		[Fact]
		public void FlagsHandOutTheTypeLibraryValues()
		{
			// The three line-ending values are compared in order as one array.
			Assert.Equal(new long[]{16,32,48},new[]{VSSFlags.FlagEOL_CR(),VSSFlags.FlagEOL_LF(),VSSFlags.FlagEOL_CRLF()});
			Assert.Equal(new long[]{0x10000000,0x20000000},new[]{VSSFlags.FlagMultipleCheckOutNo(),VSSFlags.FlagMultipleCheckOutYes()});
			Assert.Equal(0x20000,VSSFlags.FlagKeepCheckedOutYes());
			Assert.Equal(0x200000,VSSFlags.FlagFileTypeBinary());
		}
	}
}
