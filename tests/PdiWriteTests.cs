/*
 * Checks that a requested write stores the first DATA_CNT bytes of SD_1 under its station address
 * and reports success through DONE, ERROR and STATUS.
 */
using System;
using System.Iec61131Lib;
using fb_pdi_write;
using Xunit;

public class PdiWriteTests
{
	[Fact]
	public unsafe void WritesDataCntBytesOfSd1ToTheAddressedObject()
	{
		Firmware.Start();
		byte[] data = { 1, 2, 3, 4 };
		// Starting at 0xFFFF lets the later zero check prove that STATUS was written.
		UInt16 status = 0xFFFF;
		var fb = new PDI_WRITE();
		fixed (byte* p = data)
		{
			fb.SD_1 = new Any { pValue = p, nLength = 4 };
			fb.STATUS = new Any { pValue = &status, nLength = 2 };
			fb.REQ = true; fb.SLOT = 1; fb.SUBSLOT = 2; fb.INDEX = 3; fb.SUBINDEX = 4; fb.DATA_CNT = 3;
			fb.__Process();
		}
		Assert.True(fb.DONE);
		Assert.False(fb.ERROR);
		Assert.Equal(0, status);
		Assert.Equal(new byte[] { 1, 2, 3 }, Firmware.Station[(1, 2, 3, 4)]);
	}
}
