/*
 * COM-visible message state, new or read, used by UpdateState.
 */
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("8B74BEA9-B03D-414E-AFD5-014255669366")]
    [ComVisible(true)]
    public enum MsgState
    {
        New = 0,
        Read = 1,
    }
}
