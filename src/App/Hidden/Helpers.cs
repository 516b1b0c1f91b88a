/*
 * Small static helpers, each wrapping one language operation: allocating an array of a given
 * length, reading a byte array's length, setting a caller's nullable variable to null, or casting
 * an object to a known type. New arrays come back zero-filled (or null-filled for references). A
 * negative length throws OverflowException.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using OpenTK;

namespace App
{
    internal sealed partial class IntArrayFactory
    {
        internal static int[] NewIntArray(int length) => new int[length];
    }

    internal sealed class ObjectArrayFactory
    {
        internal static object[] CreateArray(int length) => new object[length];
    }

    internal sealed class StringArrayFactory
    {
        internal static string[] CreateStringArray(int length) => new string[length];
    }

    internal sealed class PointArrayFactory
    {
        internal static PointF[] Create(int length) => new PointF[length];
        internal static PointF[] c97c63b775f5c441e832b0930943bc344(int length) => new PointF[length];
    }

    internal sealed class Base64Decoder
    {
        internal static byte[] Allocate(int length) => new byte[length];
        internal static byte[] CreateArray(int length) => new byte[length];
    }

    internal sealed class ArrayLengthGetter
    {
        /// <summary>
        /// LongLength counts the elements as a 64-bit value; a null array throws
        /// NullReferenceException.
        /// </summary>
        internal static long GetLength(byte[] array) => array.LongLength;
    }

    internal sealed class NullableVector3Resetter
    {
        /// <summary>
        /// The ref parameter makes the caller's own variable null, so its HasValue is false
        /// afterwards.
        /// </summary>
        internal static void ResetNullableVector3(ref Vector3? value) => value = null;
    }

    internal sealed class NullableColorResetter
    {
        internal static void ResetToDefault(ref Color? value) => value = null;
    }

    internal sealed class NullableMatrix4Resetter
    {
        internal static void SetDefault(ref Matrix4? value) => value = null;
    }

    internal sealed class NullableGuidResetter
    {
        internal static void SetDefault(ref Guid? value) => value = null;
    }

    internal sealed class DisposableAsCaster
    {
        /// <summary>
        /// The as operator gives null when the enumerator does not implement IDisposable, and also
        /// when it is null itself.
        /// </summary>
        internal static IDisposable Cast(IEnumerator value) => value as IDisposable;
        internal static IDisposable AsDisposable(IEnumerator value) => value as IDisposable;
    }

    internal sealed class ControlCaster
    {
        /// <summary>
        /// A direct cast throws InvalidCastException when the object is of another type; a null
        /// input comes back as null.
        /// </summary>
        internal static Control Cast(object value) => (Control)value;
    }

    internal sealed class PanelCaster
    {
        internal static Panel Cast(object value) => (Panel)value;
    }

    internal sealed class BitmapCaster2
    {
        internal static Bitmap ToBitmap(object value) => (Bitmap)value;
    }

    internal sealed class SliceFormatCaster
    {
        internal static valvivo.fsettings.SliceFormat ToSliceFormat(object value) => (valvivo.fsettings.SliceFormat)value;
    }

    internal sealed class StlLinkTypeCaster
    {
        internal static valvivo.fsettings.StlLinkTyp ToStlLinkType(object value) => (valvivo.fsettings.StlLinkTyp)value;
    }
}
