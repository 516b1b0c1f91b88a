/*
 * Two-state switch; Off is zero, so a default Phase reads Off.
 */
namespace App
{
	internal enum Phase
	{
		Off,
		On
	}
}
