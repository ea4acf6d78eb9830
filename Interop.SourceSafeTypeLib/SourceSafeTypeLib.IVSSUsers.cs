/*
 * Describes a COM collection of users that offers a count, a default indexer and an enumerator.
 * The enumerator is marshaled so that a foreach over the collection walks the COM object's own
 * enumeration.
 */
namespace SourceSafeTypeLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [Guid("2A0DE0E4-2E9F-11D0-9236-00AA00A1EB95"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IVSSUsers : IEnumerable
    {
        [DispId(1)]
        int Count { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// This is the default member under DispId 0, and its key travels as a VARIANT. The user it
        /// finds comes back as a VSSUser interface pointer.
        /// </summary>
        [DispId(0)]
        VSSUser this[[MarshalAs(UnmanagedType.Struct), In] object sItem] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(0)] get; }
        /// <summary>
        /// DispId -4 marks this as the standard enumerator. The custom marshaler adapts its
        /// IEnumVARIANT into an IEnumerator, and new hides the IEnumerable version so foreach uses
        /// this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
