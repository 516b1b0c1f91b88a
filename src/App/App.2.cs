/*
 * Declares plain data and contract types with no behavior: a mutable view-state struct, a shared
 * static memory buffer, a change-event interface, an abort callback and a two-value toggle.
 */
using System;
using System.Windows.Forms;
namespace App
{
public struct ViewState
{
public OpenTK.Vector2d Position;
public bool IsVisible;
public double Width;
public double Height;
public double Scale;
public double Opacity;
public double Rotation;
public bool IsEnabled;
public bool IsLocked;
public bool IsSelected;
public bool IsFocused;
public bool IsDirty;
}
internal sealed class BufferHolder
{
/// <summary>
/// Static and never assigned here, so it stays null until other code sets it, and all users share
/// one stream.
/// </summary>
internal static System.IO.MemoryStream Buffer;
}
public interface IChangeNotifier
{
event System.EventHandler Changed;
}
public delegate void AbortCallback(bool aborted);
internal enum ToggleState2
{
Off,
On
}
}
