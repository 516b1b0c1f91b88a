/*
 * Wrappers for the 3D mouse path and the camera maths it feeds. A window message is split into its
 * number, WParam and LParam, which go with a fresh SiGetEventData to SiGetEventWinInit; SiGetEvent
 * then takes that record and fills a fresh SiSpwEvent for a device, whose type, button data or
 * motion array is read out. The user's sensitivity, single-axis and invert settings and the
 * vector, matrix and quaternion helpers shape how motion turns the camera. Others end the program,
 * find the main window and give a capture background.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using valvivo.fcode.ui;
using valvivo.objects;

namespace App
{
    // The window message a 3D mouse event comes in.
    internal sealed class MessageReader
    {
        /// <summary>
        /// Reads through ref, so the Message struct is not copied.
        /// </summary>
        internal static int Invoke(ref Message message) => message.Msg;
    }

    internal sealed class Sentinel058
    {
        /// <summary>
        /// WParam and LParam are passed on unchanged; what they hold depends on the message number.
        /// </summary>
        internal static IntPtr Invoke(ref Message message) => message.WParam;
    }

    internal sealed class HullLookup
    {
        internal static IntPtr Invoke(ref Message message) => message.LParam;
    }

    // The driver's event records and calls.
    internal sealed class EventDataFactory
    {
        /// <summary>
        /// A new record each call, so no message's data leaks into the next.
        /// </summary>
        internal static SiApp.SiGetEventData Invoke() => new SiApp.SiGetEventData();
    }

    internal sealed class EventDispatcher
    {
        internal static void Invoke(SiApp.SiGetEventData data, int message, IntPtr wParam, IntPtr lParam) => SiApp.SiGetEventWinInit(data, message, wParam, lParam);
    }

    internal sealed class Holder139
    {
        internal static SiApp.SiSpwEvent Invoke() => new SiApp.SiSpwEvent();
    }

    internal sealed class InstanceHolder1122
    {
        /// <summary>
        /// Fills spwEvent and reports its outcome as a SpwRetVal, which has to be checked before
        /// the event's fields are read.
        /// </summary>
        internal static SiApp.SpwRetVal Invoke(IntPtr device, int flags, SiApp.SiGetEventData data, SiApp.SiSpwEvent spwEvent) => SiApp.SiGetEvent(device, flags, data, spwEvent);
    }

    internal sealed class EventTypeResolver
    {
        internal static SiApp.SiEventType Get(SiApp.SiSpwEvent spwEvent) => spwEvent.type;
    }

    internal sealed class Holder88
    {
        /// <summary>
        /// Button data and the motion array sit side by side in spwData; the type from
        /// EventTypeResolver tells which one applies.
        /// </summary>
        internal static SiApp.SiButtonData Get(SiApp.SiSpwEvent spwEvent) => spwEvent.spwData.bData;
    }

    internal sealed class Holder121
    {
        internal static SiApp.SiSpwData Get(SiApp.SiSpwEvent spwEvent) => spwEvent.spwData;
    }

    internal sealed class MailSender
    {
        /// <summary>
        /// Returns the array reference held by the record, not a copy, so writes through it change
        /// that array.
        /// </summary>
        internal static int[] Get(SiApp.SiSpwData data) => data.mData;
    }

    // The user's 3D mouse settings.
    internal sealed partial class InstanceHolder0642
    {
        internal static int Get(UserSettings settings) => settings.SpaceMouseSensitivity;
    }

    internal sealed partial class ServiceHolder12
    {
        internal static bool Get(UserSettings settings) => settings.SpaceMouseSingleAxis;
    }

    internal sealed partial class PointBank
    {
        internal static bool Get(UserSettings settings) => settings.SpaceMouseInvert;
    }

    // Vector, matrix and quaternion steps of the camera turns.
    internal sealed partial class Sentinel033
    {
        /// <summary>
        /// Euclidean length: (3, 4, 0) gives 5, and a zero vector gives 0.
        /// </summary>
        internal static float Invoke(ref Vector3 vector) => vector.Length;
    }

    internal sealed partial class SingletonHolder020
    {
        /// <summary>
        /// Overwrites the caller's vector in place through ref instead of returning a new one.
        /// </summary>
        internal static void Invoke(ref Vector3 vector, float x, float y, float z) => vector = new Vector3(x, y, z);
    }

    internal sealed partial class SingletonHolder025
    {
        /// <summary>
        /// Scales every component: (1, 2, 3) times 0.5 gives (0.5, 1, 1.5).
        /// </summary>
        internal static Vector3 Invoke(Vector3 vector, float factor) => vector * factor;
        internal static Vector3 Call(Vector3 vector, float factor) => vector * factor;
    }

    internal sealed partial class Nettle
    {
        /// <summary>
        /// Flips every sign: (1, -2, 0) becomes (-1, 2, 0).
        /// </summary>
        internal static Vector3 Invoke(Vector3 vector) => -vector;
    }

    internal sealed class MathConverter
    {
        /// <summary>
        /// The angle is in radians; the result grows without bound near pi/2.
        /// </summary>
        internal static double Invoke(double angle) => Math.Tan(angle);
    }

    internal sealed class UnitConverter2
    {
        internal static Matrix4 Invoke(Vector3 offset) => Matrix4.CreateTranslation(offset);
    }

    /// <summary>The turn about the vertical axis, the only one a locked horizon keeps.</summary>
    internal sealed class ScaleMatrixFactory
    {
        internal static Matrix4 Invoke(float angle) => Matrix4.CreateRotationZ(angle);
    }

    internal sealed partial class UmberProvider
    {
        /// <summary>
        /// OpenTK uses row vectors, so first * second applies first and then second to a point;
        /// swapping them changes the result when turns and moves are mixed.
        /// </summary>
        internal static Matrix4 Invoke(Matrix4 first, Matrix4 second) => first * second;
    }

    internal sealed class Iberis
    {
        internal static Matrix4 Invoke(Matrix4 first, Matrix4 second) => first * second;
    }

    internal sealed class InstanceHolder0994
    {
        /// <summary>
        /// The angle is in radians, turning about the given axis.
        /// </summary>
        internal static Quaternion Invoke(Vector3 axis, float angle) => Quaternion.FromAxisAngle(axis, angle);
    }

    internal sealed class SingletonHolder1272
    {
        internal static Matrix4 Invoke(Quaternion rotation) => Matrix4.CreateFromQuaternion(rotation);
    }

    internal sealed partial class SingletonHolder0622
    {
        /// <summary>
        /// Returns the inverse as a new matrix; the ref argument itself stays unchanged.
        /// </summary>
        internal static Matrix4 Invoke(ref Matrix4 matrix) => matrix.Inverted();
    }

    internal sealed class InstanceHolder1154
    {
        /// <summary>
        /// Drops W: the row (1, 0, 0, 5) gives (1, 0, 0).
        /// </summary>
        internal static Vector3 Invoke(ref Vector4 row) => row.Xyz;
    }

    /// <summary>Ends the program.</summary>
    internal sealed class ApplicationShutdown
    {
        /// <summary>
        /// Asks every message loop to stop once the current handlers return; it does not end the
        /// process on the spot.
        /// </summary>
        internal static void Invoke() => Application.Exit();
    }

    /// <summary>The main window, whose view draws and captures the scene.</summary>
    internal sealed class InstanceHolder0395
    {
        /// <summary>
        /// Gives null when no MainForm is open, so callers must check; with several open, the first
        /// in OpenForms order is used.
        /// </summary>
        internal static MainForm Invoke() => Application.OpenForms.OfType<MainForm>().FirstOrDefault();
        internal static MainForm Call() => Invoke();
    }

    /// <summary>The background of a capture: black, or white for the other one.</summary>
    internal sealed partial class YarrowHolder
    {
        internal static Color Invoke() => Color.Black;
    }

    internal sealed class AlternateColorProvider
    {
        internal static Color Invoke() => Color.White;
    }
}
