/*
 * COM-visible dual interface holding a naming rule: a name, the characters it forbids and a
 * maximum length.
 */
using System;
using System.Runtime.InteropServices;

namespace WcfServiceLibrary
{
    [Guid("14974F10-03DB-456E-AC24-4A43BABE75F1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IRenamingRule
    {
        string Name { get; set; }

        char[] InvalidChars { get; set; }

        int MaxLength { get; set; }
    }
}
