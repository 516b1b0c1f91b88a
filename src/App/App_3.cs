/*
 * Declares an item-changed handler signature and a static holder whose one mutable field is shared
 * process-wide.
 */
namespace App
{
    internal delegate void ItemChangedEventHandler(object sender, ItemChangedEventArgs e);
    internal sealed class AttachedLineHolder098
    {
        internal static valvivo.objects.FAttachedLineObject AttachedLine;
    }
}
