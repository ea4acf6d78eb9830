/*
 * Declares a COM dual interface for one item in the type library's object model. Every member is
 * implemented by the runtime, which forwards each call to the underlying COM object. Because the
 * interface is dual, late-bound callers find each member by its DispId and early-bound callers
 * find it by its slot position, so members must keep their declared order and DispIds. Strings
 * cross as BSTRs, and related objects come back as interface pointers. Parameters marked Optional
 * carry their defaults into the COM call when the caller omits them.
 */
namespace SourceSafeTypeLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// The Guid identifies the interface to COM, so it must match the type library exactly. The
    /// interface extends IVSSItemOld, and its DispIds run consecutively from 1 to 0x1a, where the
    /// decimal 20 on Destroy is 0x14.
    /// </summary>
    [Guid("2A0DE0E7-2E9F-11D0-9236-00AA00A1EB95")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    public interface IVSSItemOld1 : IVSSItemOld
    {
        [DispId(1)]
        string Spec { [return: MarshalAs(UnmanagedType.BStr)] [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(2)]
        bool Binary { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(3)]
        bool Deleted { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(4)]
        int Type { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(5)]
        string LocalSpec { [return: MarshalAs(UnmanagedType.BStr)] [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: MarshalAs(UnmanagedType.BStr)] [param: In] [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(6)]
        string Name { [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] [param: In] [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(7)]
        VSSItem Parent { [DispId(7)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(8)]
        int VersionNumber { [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// This indexer is the Items property, which IndexerName renames from the default Item. Its
        /// single bool chooses whether deleted children are included, so item[true] lists them and
        /// item[false], like an omitted argument, does not.
        /// </summary>
        [DispId(9)]
        [IndexerName("Items")]
        IVSSItems this[[Optional, DefaultParameterValue(false), In] bool IncludeDeleted] { [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Local is passed by reference with both In and Out, so whatever string the COM object
        /// writes back replaces the caller's variable after the call. When omitted, an empty string
        /// and flags of 0 are sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void Get([Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In, Out] ref string Local, [Optional, DefaultParameterValue(0), In] int iFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        void Checkout([Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string Comment, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string Local, [Optional, DefaultParameterValue(0), In] int iFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        void Checkin([Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string Comment, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string Local, [Optional, DefaultParameterValue(0), In] int iFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        void UndoCheckout([Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string Local, [Optional, DefaultParameterValue(0), In] int iFlags);
        /// <summary>
        /// The COM getter returns an int rather than a bool, so callers must compare the value
        /// themselves instead of treating it as true or false.
        /// </summary>
        [DispId(14)]
        int IsCheckedOut { [DispId(14)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(15)]
        IVSSCheckouts Checkouts { [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// This is a parameterized property getter. C# cannot declare a named property with
        /// arguments, so it is exposed as a SpecialName get_ method that keeps the property's
        /// DispId 0x10. When Local is omitted, an empty string is passed.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x10)]
        bool get_IsDifferent([Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string Local);
        /// <summary>
        /// Local has no default and must be supplied, while Comment and iFlags are optional. The
        /// item that Add creates comes back as a new interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x11)]
        VSSItem Add([MarshalAs(UnmanagedType.BStr), In] string Local, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string Comment, [Optional, DefaultParameterValue(0), In] int iFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VSSItem NewSubproject([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string Comment);
        /// <summary>
        /// The item to share is passed as an interface pointer. Comment and flags default to an
        /// empty string and 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x13)]
        void Share([MarshalAs(UnmanagedType.Interface), In] VSSItem pIItem, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string Comment, [Optional, DefaultParameterValue(0), In] int iFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        void Destroy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x15)]
        void Move([MarshalAs(UnmanagedType.Interface), In] VSSItem pINewParent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x16)]
        void Label([MarshalAs(UnmanagedType.BStr), In] string Label, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string Comment);
        /// <summary>
        /// This is a parameterized property exposed as a get_ method under DispId 0x17. Omitting
        /// iFlags sends 0.
        /// </summary>
        [SpecialName, DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IVSSVersions get_Versions([Optional, DefaultParameterValue(0), In] int iFlags);
        /// <summary>
        /// Version is marshaled as a VARIANT, so any value that a VARIANT can hold may be passed.
        /// The parameter is Optional but has no DefaultParameterValue.
        /// </summary>
        [SpecialName, DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VSSItem get_Version([MarshalAs(UnmanagedType.Struct), Optional, In] object Version);
        [DispId(0x19)]
        IVSSItems Links { [DispId(0x19)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Returns the item produced by the branch as an interface pointer. Both arguments are
        /// optional and default to an empty string and 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VSSItem Branch([Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string Comment, [Optional, DefaultParameterValue(0), In] int iFlags);
    }
}
