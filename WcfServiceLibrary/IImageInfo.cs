/*
 * COM-visible dual interface describing an image by its ImageType and its width and height.
 */
using System;
using System.Runtime.InteropServices;

namespace WcfServiceLibrary
{
    [Guid("50D8DAF0-F621-4503-80C0-AB812E9DD2F2")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IImageInfo
    {
        ImageType Type { get; set; }

        int Width { get; set; }

        int Height { get; set; }
    }
}
