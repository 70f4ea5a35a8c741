/*
 * Declares two internal enums with no members, each in its own namespace.
 */
namespace x
{
	internal enum ExtraKind
	{
	}
}

namespace d
{
	internal enum ExtraMode
	{
	}
}
