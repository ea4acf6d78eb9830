/*
 * Declares one history entry as a read-only dual COM interface that also inherits IVSSVersionOld.
 * It gives the user, version number, action, date, comment, label, label comment and a VSSItem
 * under DispIds 1 to 8. The runtime carries out every getter through COM, so member order and
 * DispIds must stay as they are.
 */
namespace SourceSafeTypeLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [Guid("2A0DE0E9-2E9F-11D0-9236-00AA00A1EB95"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IVSSVersion : IVSSVersionOld
    {
        [DispId(1)]
        string Username { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(2)]
        int VersionNumber { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(3)]
        string Action { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Arrives as a DateTime converted from an OLE date.
        /// </summary>
        [DispId(4)]
        DateTime Date { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(5)]
        string Comment { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(6)]
        string Label { [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The property shares its name with its VSSItem type, which C# allows, and the item comes
        /// back as an interface pointer.
        /// </summary>
        [DispId(7)]
        VSSItem VSSItem { [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(8)]
        string LabelComment { [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
