// Stand-in for the PLC firmware: the native CPdiWrite.Process, bound by Harmony, on a simulated I/O station.
using System;
using System.Collections.Generic;
using HarmonyLib;

public static class Firmware
{
	public static Dictionary<(UInt16, byte, UInt16, byte), byte[]> Station = new();	// Parameter objects by (slot, subslot, index, subindex)
	static bool started;

	public static void Start()
	{
		if (started) return;
		started = true;
		new Harmony("Firmware").Patch(typeof(CPdiWrite).GetMethod("Process"), new HarmonyMethod(typeof(Firmware), nameof(Process)));
	}

	static unsafe bool Process(CPdiWrite __instance)
	{
		var fb = __instance;
		fb.Error = fb.Req && (fb.DataCnt == 0 || fb.DataCnt > fb.LenSD);
		fb.Done = fb.Req && !fb.Error;
		if (fb.Done)
			Station[(fb.Slot, fb.Subslot, fb.Index, fb.Subindex)] = new ReadOnlySpan<byte>(fb.SD_1, fb.DataCnt).ToArray();
		if (fb.LenStatus >= 2)
			*(UInt16*)fb.Status = (UInt16)(fb.Error ? 1 : 0);
		return false;
	}
}
