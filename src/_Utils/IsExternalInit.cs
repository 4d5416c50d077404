namespace System.Runtime.CompilerServices
{
	// net48 lacks this marker type; the compiler needs it for init accessors and positional records.
	internal static class IsExternalInit
	{
	}
}
