/*
 * Declares a callback signature that receives one StateBundle and returns nothing.
 */
namespace App
{
    public delegate void ItemHandler(StateBundle item);
}
