/*
 * Defines the handler signature for events raised with an ItemEventArgs2 argument.
 */
namespace App
{
	internal delegate void ItemEventHandler(object sender, ItemEventArgs2 e);
}
