/*
 * Holds one shared WinForms button and declares an interface of UI dispatch members.
 */
namespace App
{
    internal sealed class ButtonSlot {
        /// <summary>
        /// Null until assigned; one reference shared assembly-wide.
        /// </summary>
        internal static System.Windows.Forms.Button ActionButton;
    }
    public interface IUiDispatcher 
    {
        void Refresh();
        void Reset();
        void Flush();
        object Dispatch(System.Delegate method);
        bool InvokeRequired { get; }
        bool IsReady { get; }
    }
}
