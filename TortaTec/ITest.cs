/*
 * Dual COM interface exposing an integer Add method and an Error method under fixed dispatch IDs.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Guid("F307ED98-5D12-4252-9650-E845376C271D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ITest
    {
        [DispId(1)]
        int Add(int a, int b);

        [DispId(2)]
        void Error();
    }
}
