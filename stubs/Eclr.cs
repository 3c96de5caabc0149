// Stand-in for the PLC runtime's SDK (System.Iec61131Lib, Eclr): only the members this project uses.
using System;

namespace System.Iec61131Lib
{
	public class FUNCTION_BLOCK : Attribute {}
	public class VAR_INPUT : Attribute { public VAR_INPUT(string type) {} }
	public class VAR_OUTPUT : Attribute { public VAR_OUTPUT(string type) {} }
	public class VAR_IN_OUT : Attribute { public VAR_IN_OUT(string type) {} }

	// ANY parameter: the connected variable's address, type handle and byte length
	public unsafe struct Any
	{
		public void* pValue;
		public UIntPtr pRuntimeTypeHandle;
		public UInt32 nLength;
	}
}

namespace Eclr
{
	public class Native : Attribute {}
}
