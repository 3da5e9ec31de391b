/*
 * COM-visible image format choice: none, or JPEG.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("C60F9CD2-0DC8-400E-996A-0D62653B496F")]
    [ComVisible(true)]
    public enum ImageType
    {
        None = 0,
        JPEG = 1
    }
}
