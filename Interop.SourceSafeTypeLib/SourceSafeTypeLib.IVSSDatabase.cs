/*
 * Declares the database connection of the SourceSafe COM server as a dual interface. Open passes
 * an ini path, a user name and a password, and the other members read or set settings, look up
 * items and users, and add users. The runtime carries out every member through COM, so declaration
 * order fixes the vtable slots and the DispIds fix late-bound calls. Moving or renumbering a
 * member breaks callers. Strings cross as BStrs in both directions.
 */
namespace SourceSafeTypeLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [Guid("2A0DE0EE-2E9F-11D0-9236-00AA00A1EB95"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IVSSDatabase
    {
        /// <summary>
        /// All three arguments are optional and default to empty strings, so a caller may omit any
        /// of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void Open([Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string SrcSafeIni, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string Username, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr), In] string Password);
        [DispId(2)]
        string SrcSafeIni { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        string DatabaseName { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(4)]
        string Username { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This is the only string property here with a setter, and the new value goes to the
        /// server as a BStr.
        /// </summary>
        [DispId(5)]
        string CurrentProject { [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] [param: In] [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// SpecialName and the get_ prefix expose a parameterized property accessor, which C# can
        /// only call as a method. Deleted defaults to false.
        /// </summary>
        [SpecialName, DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VSSItem get_VSSItem([MarshalAs(UnmanagedType.BStr), In] string Spec, [Optional, DefaultParameterValue(false), In] bool Deleted);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VSSUser AddUser([MarshalAs(UnmanagedType.BStr), In] string User, [MarshalAs(UnmanagedType.BStr), In] string Password, [In] bool ReadOnly);
        [SpecialName, DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VSSUser get_User([MarshalAs(UnmanagedType.BStr), In] string Name);
        [DispId(9)]
        IVSSUsers Users { [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(10)]
        bool ProjectRightsEnabled { [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Read and written as a plain int, with no range check in this declaration.
        /// </summary>
        [DispId(11)]
        int DefaultProjectRights { [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(11)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
