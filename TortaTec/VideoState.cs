/*
 * COM-visible video state. No member has the value zero, so a default value names none of them.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("D7458125-B990-4BBD-8391-05A56E322292")]
    [ComVisible(true)]
    public enum VideoState
    {
        InQueue = 1,
        Failed = 2,
        Ready = 3,
    }
}
