using System;

namespace App
{
    /// <summary>An entry of a list view, handed to the item handlers.</summary>
    public sealed class ListItem
    {
    }

    /// <summary>One end of a Pair: an input or an output channel.</summary>
    internal interface IChannel
    {
        bool IsOutput { get; }
    }

    /// <summary>The state handed to an ItemHandler.</summary>
    public sealed class StateBundle
    {
    }

    /// <summary>Event data of ItemEventHandler2.</summary>
    internal sealed class ItemEventArgs : EventArgs
    {
    }

    /// <summary>Event data of ItemEventHandler.</summary>
    internal sealed class ItemEventArgs2 : EventArgs
    {
    }

    /// <summary>Event data of ItemChangedEventHandler.</summary>
    internal sealed class ItemChangedEventArgs : EventArgs
    {
    }

    /// <summary>Event data of ChangeHandler.</summary>
    internal sealed class ChangeArgs : EventArgs
    {
    }

    /// <summary>Event data of ChangedEventHandler.</summary>
    internal sealed class ce0556fe7e1ef813196ea8d515784cb75 : EventArgs
    {
    }

    /// <summary>Event data of DataEventHandler.</summary>
    internal sealed class c1accb153fc5626d191ad064b3722c34f : EventArgs
    {
    }

    /// <summary>The context QueueMonitor hands on.</summary>
    internal sealed class ContextProvider
    {
    }
}

namespace valvivo.fui.io2
{
    /// <summary>The export settings an IExportSettingsStore reads, replaces and resets.</summary>
    internal sealed class FExportSettings
    {
    }
}
