using System;

[Eclr.Native]
public class CPdiWrite {
	// Input
	public bool Req;			// Request
	public UInt16 Slot;			// Slot
	public byte Subslot;		// Subslot
	public UInt16 Index;		// Index
	public byte Subindex;		// Subindex
	public byte DataCnt;		// Data Count
	// Output
	public bool Done;			// Done Flag
	public bool Error;			// Error flag
	// Input/Output
	public unsafe void* SD_1;	// Variable to send
	public UIntPtr TypeSD;		// Type of variable to send
	public UInt32 LenSD;			// Length of variable to send
	public unsafe void* Status;	// Status
	public UIntPtr TypeStatus;	// Type of status variable
	public UInt32 LenStatus;		// Length of status variable

	public CPdiWrite() {}


	~CPdiWrite() {}


	public void Process()
	{
	}
}
