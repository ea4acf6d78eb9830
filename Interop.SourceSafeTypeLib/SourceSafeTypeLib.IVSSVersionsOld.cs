/*
 * Describes the older versions collection, which exposes only enumeration. The COM enumerator is
 * adapted so that foreach can walk it.
 */
namespace SourceSafeTypeLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, Guid("783CD4E7-9D54-11CF-B8EE-00608CC9A71F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation)]
    public interface IVSSVersionsOld : IEnumerable
    {
        /// <summary>
        /// DispId -4 together with the EnumeratorToEnumVariantMarshaler turns the COM IEnumVARIANT
        /// into an IEnumerator that foreach can use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
