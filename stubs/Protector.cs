// Stand-in for the code protector's start-up calls that the static constructors make.
// Nothing in this build is encrypted, so they do nothing.
namespace Crypto
{
	internal static class ResourceDecryptor
	{
		internal static void Initialize()
		{
		}
	}
}

namespace ad
{
	internal static class StartupHelper
	{
		internal static void Initialize()
		{
		}
	}
}
