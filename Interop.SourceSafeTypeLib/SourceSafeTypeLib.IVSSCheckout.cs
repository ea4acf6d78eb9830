/*
 * Declares a dual COM interface under its own Guid that adds no members to IVSSCheckoutOld.
 */
namespace SourceSafeTypeLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [Guid("2A0DE0F0-2E9F-11D0-9236-00AA00A1EB95"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IVSSCheckout : IVSSCheckoutOld
    {
    }
}
