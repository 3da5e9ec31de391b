/*
 * Dual COM interface with a settable 32-bit width and height and a 64-bit size.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("5CF0FBB5-9871-4CA8-9803-5DE7D107EAB8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IVideoStream
    {
        Int32 Width { get; set; }

        Int32 Height { get; set; }

        Int64 Size { get; set; }
    }
}
