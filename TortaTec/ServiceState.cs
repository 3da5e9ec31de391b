/*
 * COM-visible service state in which Error is zero, the enum's default value.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("75EFB4EB-48CC-4173-9892-C1BEE7597DE1")]
    [ComVisible(true)]
    public enum ServiceState
    {
        Ready = 1,

        Error = 0,
    }
}
