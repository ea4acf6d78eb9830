/*
 * Declares a COM class that can be created by its Guid and implements the checkout interfaces. Its
 * explicit extern members map IVSSCheckoutOld's getters onto the COM object, and the runtime
 * forwards each call. ClassInterface.None means no class interface is generated, so callers reach
 * members only through the interfaces.
 */
namespace SourceSafeTypeLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Because the class is ComImport, constructing it with new creates the COM object registered
    /// under this Guid.
    /// </summary>
    [Guid("2A0DE0E0-2E9F-11D0-9236-00AA00A1EB95"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class VSSCheckoutClass : IVSSCheckout, VSSCheckout, IVSSCheckoutOld
    {
        /// <summary>
        /// Each extern getter is an explicit implementation of IVSSCheckoutOld, so it can be called
        /// only through that interface. Strings return as BSTRs, and the date returns as a
        /// DateTime.
        /// </summary>
        extern string IVSSCheckoutOld.Username { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern DateTime IVSSCheckoutOld.Date { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern string IVSSCheckoutOld.LocalSpec { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IVSSCheckoutOld.Machine { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IVSSCheckoutOld.Project { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IVSSCheckoutOld.Comment { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int IVSSCheckoutOld.VersionNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
