/*
 * COM-visible dual interface giving the limits for creating a file: forbidden characters, maximum
 * length, alternate-stream support and image info.
 */
using System;
using System.Runtime.InteropServices;

namespace WcfServiceLibrary
{
    [Guid("E0B269A1-578B-4EE1-8D00-892E7F5496DE")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ICreateFile
    {
        char[] InvalidChars { get; set; }

        int MaxLength { get; set; }

        bool AltStreams { get; set; }

        IImageInfo UpdateImage { get; set; }
    }
}
