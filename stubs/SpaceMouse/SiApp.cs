// Stand-in for the 3D mouse (SpaceMouse) driver interface: these machines have neither the device
// nor its driver, so this reports that no device is there. No window message is a 3D mouse event,
// and asking for an event gives none; the view code that handles motion and button events runs
// only with a real device.
namespace valvivo.fcode.ui
{
    /// <summary>The driver calls the view makes, with the event records they fill.</summary>
    public static class SiApp
    {
        /// <summary>What a driver call answers.</summary>
        public enum SpwRetVal
        {
            NoError,
            NotEvent,
            BadHandle
        }

        /// <summary>The kinds of device event.</summary>
        public enum SiEventType
        {
            None,
            Motion,
            ZeroMotion,
            Button
        }

        /// <summary>A window message handed to the driver to read an event from.</summary>
        public sealed class SiGetEventData
        {
            public int Message;
            public System.IntPtr WParam;
            public System.IntPtr LParam;
        }

        /// <summary>A button's number and whether it went down.</summary>
        public struct SiButtonData
        {
            public int pressed;
            public int functionNumber;
        }

        /// <summary>An event's data: the six motion axes (three pan, three turn) and the button.</summary>
        public sealed class SiSpwData
        {
            public int[] mData = new int[6];
            public SiButtonData bData;
        }

        /// <summary>A device event: its kind and data.</summary>
        public sealed class SiSpwEvent
        {
            public SiEventType type;
            public SiSpwData spwData = new SiSpwData();
        }

        /// <summary>Fills the event data from a window message.</summary>
        public static void SiGetEventWinInit(SiGetEventData data, int message, System.IntPtr wParam, System.IntPtr lParam)
        {
            data.Message = message;
            data.WParam = wParam;
            data.LParam = lParam;
        }

        /// <summary>Reads the device event a message carries: with no device open, there is none.</summary>
        public static SpwRetVal SiGetEvent(System.IntPtr device, int flags, SiGetEventData data, SiSpwEvent spwEvent)
        {
            return device == System.IntPtr.Zero ? SpwRetVal.BadHandle : SpwRetVal.NotEvent;
        }

        /// <summary>Whether a window message comes from the device's driver: none does without one.</summary>
        public static bool IsDeviceMessage(int message) => false;
    }
}

namespace App
{
    /// <summary>The open device: none.</summary>
    internal static partial class SpwCommandCodes
    {
        internal static System.IntPtr DeviceHandle => System.IntPtr.Zero;
    }

    /// <summary>Passes only the messages of the device's driver on to the 3D mouse handling.</summary>
    internal static class SessionValidator
    {
        internal static bool Invoke(int message) => valvivo.fcode.ui.SiApp.IsDeviceMessage(message);
    }
}
