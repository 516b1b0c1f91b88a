/*
 * Defines a uint-backed set of bit flags whose single-bit options combine with bitwise OR, while
 * the mask values are precomputed unions of several options.
 */
using System;
using OpenTK.Graphics.OpenGL;
using OpenTK.Input;
using OpenTK;

namespace App
{
    [Flags]
    internal enum ValueFlags : uint
    {
        None = 0u,
        Option01 = 1u,
        Option02 = 2u,
        Option03 = 4u,
        /// <summary>
        /// Two bits, 2 | 4, so it equals Option02 | Option03 and HasFlag passes only when both are
        /// set.
        /// </summary>
        Option04 = 6u,
        Option05 = 8u,
        Option06 = 16u,
        Option07 = 32u,
        Option08 = 64u,
        Option09 = 128u,
        Option10 = 256u,
        Option11 = 512u,
        Option12 = 1024u,
        Option13 = 2048u,
        Option14 = 4096u,
        Option15 = 8192u,
        Option16 = 16384u,
        Option17 = 32768u,
        Option18 = 65536u,
        Option19 = 131072u,
        Option20 = 262144u,
        Option21 = 524288u,
        Option22 = 1048576u,
        Option23 = 2097152u,
        Option24 = 4194304u,
        Option25 = 8388608u,
        Option26 = 16777216u,
        Option27 = 33554432u,
        Option28 = 67108864u,
        Option29 = 134217728u,
        Option30 = 268435456u,
        Option31 = 536870912u,
        Option32 = 1073741824u,
        /// <summary>
        /// Bit 31, which fits because the enum is backed by uint.
        /// </summary>
        Option33 = 2147483648u,
        /// <summary>
        /// 36352 = 32768 + 2048 + 1024 + 512, i.e. Option17 | Option13 | Option12 | Option11.
        /// </summary>
        Mask01 = 36352u,
        Mask02 = 298496u,
        Mask03 = 302182720u,
        Mask04 = 641728512u,
        Mask05 = 33685760u,
    }
}
