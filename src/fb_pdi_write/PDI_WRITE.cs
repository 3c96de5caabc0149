using System;
using System.Iec61131Lib;

namespace fb_pdi_write
{
	// PDI_WRITE
	[FUNCTION_BLOCK]
	public class PDI_WRITE
	{
		// Input
		[VAR_INPUT("BOOL")]
		public bool REQ;				// Request
		[VAR_INPUT("WORD")]
		public UInt16 SLOT;				// Slot
		[VAR_INPUT("BYTE")]
		public byte SUBSLOT;			// Subslot
		[VAR_INPUT("WORD")]
		public UInt16 INDEX;			// Index
		[VAR_INPUT("BYTE")]
		public byte SUBINDEX;			// Subindex
		[VAR_INPUT("BYTE")]
		public byte DATA_CNT;			// Data Count
		[VAR_IN_OUT("ANY")]
		public Any SD_1;				// Variable to send
		// Output
		[VAR_OUTPUT("BOOL")]
		public bool DONE;				// Done Flag
		[VAR_OUTPUT("BOOL")]
		public bool ERROR;				// Error flag
		// Input/Output
		[VAR_IN_OUT("ANY")]
		public Any STATUS;				// Status
		private CPdiWrite PdiWrite;

		public PDI_WRITE()
		{
			// Instantiate the class objects
			this.PdiWrite = new CPdiWrite();

			// Initialize the class objects
			this.PdiWrite.DataCnt = 0;
			this.PdiWrite.Done = false;
			this.PdiWrite.Error = false;
		}


		public void __Init()
		{
		}


		public unsafe void __Process()
		{
			// Pass the variables to the CPU Family Specific Class
			this.PdiWrite.Req = this.REQ;
			this.PdiWrite.Slot = this.SLOT;
			this.PdiWrite.Subslot = this.SUBSLOT;
			this.PdiWrite.Index = this.INDEX;
			this.PdiWrite.Subindex = this.SUBINDEX;
			this.PdiWrite.DataCnt = this.DATA_CNT;
			// The type handle and byte length go with each ANY, so the native side gets the type
			// and size behind each raw pointer.
			this.PdiWrite.TypeSD = this.SD_1.pRuntimeTypeHandle;
			this.PdiWrite.LenSD = this.SD_1.nLength;
			this.PdiWrite.TypeStatus = this.STATUS.pRuntimeTypeHandle;
			this.PdiWrite.LenStatus = this.STATUS.nLength;

			// Call the CPU Family Specific Process Function
			this.PdiWrite.SD_1 = this.SD_1.pValue;
			this.PdiWrite.Status = this.STATUS.pValue;
			this.PdiWrite.Process();

			// Return the output parameters
			this.DONE = this.PdiWrite.Done;
			this.ERROR = this.PdiWrite.Error;
		}
	}
}
