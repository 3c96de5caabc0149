#!/usr/bin/env dotnet
#:project ../src/fb_pdi_write.csproj
#:package Lib.Harmony@2.4.3
#:property AllowUnsafeBlocks=true
#:property PublishAot=false
#:include ../stubs/Firmware.cs
// Does the PLC's part: creates PDI_WRITE, connects its ANY parameters and runs one cycle.
using System.Iec61131Lib;
using fb_pdi_write;

// Patches CPdiWrite.Process with the simulated firmware; repeated calls do nothing.
Firmware.Start();
var fb = new PDI_WRITE();
fb.__Init();
byte[] data = { 0x12, 0x34, 0x56, 0x78 };
UInt16 status = 0;
unsafe
{
	// Pinning keeps the address of data, which is stored in SD_1, valid while __Process runs.
	fixed (byte* p = data)
	{
		fb.SD_1 = new Any { pValue = p, nLength = (UInt32)data.Length };
		fb.STATUS = new Any { pValue = &status, nLength = sizeof(UInt16) };
		// DATA_CNT 3 asks for only the first three of the four data bytes.
		fb.REQ = true; fb.SLOT = 1; fb.SUBSLOT = 1; fb.INDEX = 0x100; fb.SUBINDEX = 0; fb.DATA_CNT = 3;
		fb.__Process();
	}
}
Console.WriteLine($"DONE {fb.DONE}, ERROR {fb.ERROR}, STATUS {status}");
// Shows each stored object under its (slot, subslot, index, subindex) key.
foreach (var o in Firmware.Station)
	Console.WriteLine($"{o.Key}: {Convert.ToHexString(o.Value)}");
