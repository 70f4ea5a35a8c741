// Stand-in for the code protector's start-up calls that the static constructors make.
// Nothing in this build is encrypted, so they do nothing.
namespace Crypto
{
	internal static class ResourceDecryptor
	{
		internal static void bwf()
		{
		}
	}
}

namespace ad
{
	internal static class StartupHelper
	{
		internal static void SLV0fFIsptsZtjvFft17()
		{
		}
	}
}
