/*
 * Declares the native AlphaBlend call and the blend settings structure it takes, for drawing one
 * device context onto another with transparency.
 */
using System;
using System.Runtime.InteropServices;

namespace TaskFacade.NativeMethods
{
    /// <summary>
    /// P/Invoke declarations of the device's coredll.dll.
    /// </summary>
    internal static class CoreDll
    {
        /// <summary>
        /// Sequential layout keeps the four bytes in this order, matching the native BLENDFUNCTION
        /// structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct BlendFunction
        {
            public byte BlendOp;
            public byte BlendFlags;
            /// <summary>
            /// Applies one alpha to the whole source, from 0 (transparent) to 255 (opaque).
            /// </summary>
            public byte SourceConstantAlpha;
            public byte AlphaFormat;
        }

        [DllImport("coredll.dll")]
        public static extern bool AlphaBlend(IntPtr hdcDest, int xDest, int yDest, int cxDest, int cyDest,
            IntPtr hdcSrc, int xSrc, int ySrc, int cxSrc, int cySrc, BlendFunction blendFunction);
    }
}
