/*
 * Describes a COM user object with a read-write name, a write-only password and a read-only flag.
 * It also manages per-project rights through a getter and setter that share a DispId. The runtime
 * forwards each member to the COM object, and BSTRs carry the strings across.
 */
namespace SourceSafeTypeLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [Guid("2A0DE0E3-2E9F-11D0-9236-00AA00A1EB95"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IVSSUser
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void Delete();
        [DispId(2)]
        string Name { [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] [param: In] [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// The property has only a setter, so a password can be assigned through this interface but
        /// never read back.
        /// </summary>
        [DispId(3)]
        string Password { [param: MarshalAs(UnmanagedType.BStr)] [param: In] [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(4)]
        bool ReadOnly { [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In] [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// This getter and the setter below share DispId 5 because together they form one
        /// parameterized property. If Project is omitted, "$/" is sent.
        /// </summary>
        [SpecialName, DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int get_ProjectRights([Optional, DefaultParameterValue("$/"), MarshalAs(UnmanagedType.BStr), In] string Project);
        /// <summary>
        /// The project comes first and the rights value second, matching the COM property-put
        /// order. The project defaults to "$/" when omitted.
        /// </summary>
        [SpecialName, DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_ProjectRights([Optional, DefaultParameterValue("$/"), MarshalAs(UnmanagedType.BStr), In] string Project, [In] int pProjectRights);
        /// <summary>
        /// Unlike the rights accessors, this method has no default project, so the caller must name
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void RemoveProjectRights([MarshalAs(UnmanagedType.BStr), In] string Project);
    }
}
