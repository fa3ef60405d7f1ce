/*
 * Declares one compile-time string constant for the Chilkat namespace.
 */
namespace Chilkat
{
	static class ChilkatConst
	{

	/// <summary>
	/// Callers get this value baked in when they compile.
	/// </summary>
	public const string DllPath = "chilkatDnNative";

    }
}
