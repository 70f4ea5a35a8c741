/// <summary>
/// Calls Crypto.ResourceDecryptor.Initialize once, on first use of this type.
/// </summary>
internal class Initializer
{
	static Initializer()
	{
		Crypto.ResourceDecryptor.Initialize();
	}
}
