/*
 * Declares a handler signature that receives a sender and the item's event arguments.
 */
namespace App
{
    internal delegate void ItemEventHandler2(object sender, ItemEventArgs e);
}
