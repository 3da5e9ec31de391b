/*
 * COM-visible choice between optimistic and pessimistic modes, with optimistic being zero.
 */
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("C0B9CBB8-6B4B-42E4-994E-32C5AE7CE25C")]
    [ComVisible(true)]
    public enum TransType
    {
        Optimistic = 0,
        Pessimistic = 1,
    }
}
