using Xunit;

// What the native stand-in (stubs/) keeps of a call that it does not perform.
static class Native
{
	// obj's last call reached the native entry point with these arguments (' stands for ") and failed.
	public static void Received(dynamic obj, string call)
	{
		Assert.Equal(call.Replace('\'', '"') + "\nnot performed: the native library here is a stand-in", (string)obj.LastErrorText);
		Assert.False((bool)obj.LastMethodSuccess);
	}
}
