/*
 * Enumeration whose only member, Unset, is zero and thus its default.
 */
namespace App
{
	internal enum Mode
	{
		Unset
	}
}
