/*
 * Declares a dual COM interface with its own Guid that adds no members to IVSSItemOld1.
 */
namespace SourceSafeTypeLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [Guid("2A0DE0EA-2E9F-11D0-9236-00AA00A1EB95"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IVSSItem : IVSSItemOld1
    {
    }
}
