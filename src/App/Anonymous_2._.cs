namespace App
{
    /// <summary>
    /// Properties are write-only, so callers push values to implementers but cannot read them back
    /// through this interface.
    /// </summary>
    public interface IDocumentNotifier : IUiDispatcher
    {
        string Title
        {
            set;
        }

        bool IsEnabled
        {
            set;
        }

        string Label
        {
            set;
        }

        event System.EventHandler Clicked;

        event System.EventHandler Closed;
    }

    internal sealed class QueueMonitor
    {
        /// <summary>
        /// Static and never assigned here, so it stays null until something sets it.
        /// </summary>
        internal static ContextProvider Provider;
    }

    internal sealed class StackTraceCollector
    {
        /// <summary>
        /// Likewise null until assigned.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<System.Diagnostics.StackFrame, object[]> StackFrameCache;
    }
}
