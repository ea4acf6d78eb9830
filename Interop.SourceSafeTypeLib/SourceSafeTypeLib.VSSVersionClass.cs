/*
 * Exposes a COM object's read-only version record to .NET. Each property getter is an extern stub
 * that the runtime forwards to the COM object, converting BSTR strings and interface pointers into
 * managed strings and objects. The same values can be read through the current interfaces or, by
 * explicit implementation, through IVSSVersionOld, which has no LabelComment. No state is kept on
 * the managed side, so every read goes to the COM object.
 */
namespace SourceSafeTypeLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes new VSSVersionClass() create the COM object registered under
    /// that class ID. ClassInterfaceType.None means no class interface is generated, so callers
    /// reach members only through the listed interfaces.
    /// </summary>
    [Guid("783CD4EC-9D54-11CF-B8EE-00608CC9A71F")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class VSSVersionClass : IVSSVersion, VSSVersion, IVSSVersionOld {
        
        /// <summary>
        /// DispId values must match the dispatch IDs of the COM interface, because late-bound
        /// callers look members up by these numbers.
        /// </summary>
        [DispId(1)]
        public virtual extern string Username {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(2)]
        public virtual extern int VersionNumber {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(3)]
        public virtual extern string Action {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(4)]
        public virtual extern System.DateTime Date {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(5)]
        public virtual extern string Comment {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(6)]
        public virtual extern string Label {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// VSSItem.
        /// </summary>
        [DispId(7)]
        public virtual extern VSSItem VSSItem {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(8)]
        public virtual extern string LabelComment {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// These explicit implementations answer calls made through an IVSSVersionOld reference and
        /// read from the same COM object as the public properties.
        /// </summary>
        extern string IVSSVersionOld.Username {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern int IVSSVersionOld.VersionNumber {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IVSSVersionOld.Action {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern System.DateTime IVSSVersionOld.Date {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IVSSVersionOld.Comment {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IVSSVersionOld.Label {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern VSSItem IVSSVersionOld.VSSItem {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
