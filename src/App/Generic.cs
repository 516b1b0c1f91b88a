/*
 * Declares a bit-flag option set, a completion callback type, and two sealed classes that each
 * hold one static field, which nothing here assigns.
 */
using System;

namespace App {
    [Flags]
    enum ScanOptions:int {
        None = 0,
        First = 0x1,
        Second = 0x2,
        Third = 0x4,
        Fourth = 0x8,
        Fifth = 0x10,
        Sixth = 0x20,
        /// <summary>
        /// All equals 0x3F, the six single bits combined.
        /// </summary>
        All = First | Second | Third | Fourth | Fifth | Sixth,
    }

    sealed class FernProvider {
        internal static System.Byte[] Payload;
    }

    public delegate void CompletionCallback(System.Boolean aborted, System.Object result = null, System.String error = null);

    sealed class ReedCatalog {
        internal static valvivo.opengl.FTexture Texture;
    }
}
