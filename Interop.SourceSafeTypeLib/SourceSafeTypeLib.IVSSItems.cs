/*
 * Describes a COM collection of items that can be counted, indexed and enumerated. Count and the
 * indexer go straight to the COM object. The enumerator is wrapped so that a foreach over the
 * collection walks the COM object's own enumeration.
 */
namespace SourceSafeTypeLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, Guid("783CD4E5-9D54-11CF-B8EE-00608CC9A71F"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IVSSItems : IEnumerable
    {
        [DispId(1)]
        int Count { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// DispId 0 makes this the default member. The key is marshaled as a VARIANT, so the COM
        /// object decides which kinds of key it accepts.
        /// </summary>
        [DispId(0)]
        VSSItem this[[MarshalAs(UnmanagedType.Struct), In] object sItem] { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// DispId -4 is the standard new-enumerator member. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator. The new modifier replaces IEnumerable.GetEnumerator,
        /// so foreach binds to this marshaled version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
