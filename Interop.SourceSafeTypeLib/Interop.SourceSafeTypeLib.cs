/*
 * Declares managed COM-import wrappers for an item object and a user object provided by a COM
 * component, plus the enums passed to and from them. Every member is extern and marked
 * InternalCall, so no member has a managed body and the runtime forwards each call to the
 * underlying COM object. Strings cross as BSTRs and object arguments and results cross as
 * interface pointers. VSSItemClass exposes its item operations publicly with dispatch IDs, and
 * again through explicit implementations of IVSSItemOld1 and IVSSItemOld, so callers holding any
 * of those interface types reach the same COM object. VSSUserClass follows the same pattern for a
 * user's name, password, read-only state and per-project rights, whose int value is built from the
 * VSSRights bits.
 */
namespace SourceSafeTypeLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// VSSItemClass
    /// </summary>
    [GuidAttribute("783CD4E3-9D54-11CF-B8EE-00608CC9A71F")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    public class VSSItemClass : IVSSItem, VSSItem, IVSSItemOld1, IVSSItemOld
    {
        
        /// <summary>
        /// Public Get, dispatch ID 10. Local is a ref BSTR marked In and Out, so the caller's
        /// string is sent and whatever the COM side writes back replaces it after the call. C#
        /// forbids a default value on a ref parameter, so the optional marker and empty-string
        /// default are attached with the Optional and DefaultParameterValue attributes instead of
        /// the usual = "" syntax. iFlags is passed through unchanged and is 0 when omitted.
        /// </summary>
        [DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Get(
                    [Optional()]
                    [MarshalAs(UnmanagedType.BStr)]
                    [DefaultParameterValueAttribute("")]
                    [InAttribute()]
                    [OutAttribute()]
                    ref string Local, 
                    [InAttribute()]
                    int iFlags = 0);
        
        /// <summary>
        /// Dispatch ID 11. All three parameters have defaults, so Checkout() with no arguments
        /// sends two empty BSTRs and a zero flag word. Both strings are marked In only, so unlike
        /// Get's Local, nothing the COM side does to them is copied back to the caller.
        /// </summary>
        [DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Checkout(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "", 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Local = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        /// <summary>
        /// Dispatch ID 12, with the same parameter order and defaults as Checkout. To pass only a
        /// path, use a named argument, as in Checkin(Local: path), which still sends Comment as ""
        /// and iFlags as 0; a single positional string would be taken as Comment.
        /// </summary>
        [DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Checkin(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "", 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Local = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        /// <summary>
        /// Dispatch ID 13. Unlike Checkout and Checkin, this takes no comment, only the optional
        /// Local string and a flag word that both default to empty and 0.
        /// </summary>
        [DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UndoCheckout(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Local = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        /// <summary>
        /// Declared as a method named get_IsDifferent with SpecialName because C# allows no
        /// property that takes an argument except an indexer. The name and attribute let it line up
        /// with the COM property accessor behind dispatch ID 16. Local defaults to an empty string
        /// when omitted.
        /// </summary>
        [DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_IsDifferent(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Local = "");
        
        /// <summary>
        /// Dispatch ID 17. Local is required and comes first, while Comment and iFlags default to
        /// "" and 0. The new item comes back as an interface pointer exposed to managed code as
        /// VSSItem.
        /// </summary>
        [DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VSSItem Add(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Local, 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        /// <summary>
        /// Dispatch ID 18. Name is required and Comment defaults to an empty string; the created
        /// child comes back as a VSSItem interface.
        /// </summary>
        [DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VSSItem NewSubproject(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Name, 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "");
        
        /// <summary>
        /// Dispatch ID 19. pIItem is marshaled as an interface pointer to VSSItem, so the argument
        /// must be a COM-visible object implementing that interface. Comment and iFlags default to
        /// "" and 0.
        /// </summary>
        [DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Share(
                    [MarshalAs(UnmanagedType.Interface)]
                    [InAttribute()]
                    VSSItem pIItem, 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        /// <summary>
        /// Dispatch ID 20, with no arguments and no result. A failing HRESULT from the COM side
        /// reaches the caller as a COMException rather than as a return value.
        /// </summary>
        [DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Destroy();
        
        /// <summary>
        /// Dispatch ID 21. The only argument is the destination parent item, passed as a VSSItem
        /// interface pointer; no comment or flags are sent.
        /// </summary>
        [DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move(
                    [MarshalAs(UnmanagedType.Interface)]
                    [InAttribute()]
                    VSSItem pINewParent);
        
        /// <summary>
        /// Dispatch ID 22. The first parameter shares the method's own name, which C# permits. The
        /// label text is required and Comment defaults to an empty string.
        /// </summary>
        [DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Label(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Label, 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "");
        
        /// <summary>
        /// Another parameterized accessor written as a SpecialName method, dispatch ID 23. It
        /// returns the IVSSVersions interface and sends iFlags as 0 unless given.
        /// </summary>
        [DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IVSSVersions get_Versions(
                    [InAttribute()]
                    int iFlags = 0);
        
        /// <summary>
        /// Dispatch ID 24. Version is typed as object and marshaled as UnmanagedType.Struct, which
        /// sends it as a VARIANT, so its kind is whatever the COM side accepts. It is marked
        /// Optional but has no default value attribute.
        /// </summary>
        [DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VSSItem get_Version(
                    [Optional()]
                    [InAttribute()]
                    [MarshalAs(UnmanagedType.Struct)]
                    object Version);
        
        /// <summary>
        /// Dispatch ID 26. Comment and iFlags both default to "" and 0, so Branch() with no
        /// arguments is valid; the result comes back as a VSSItem.
        /// </summary>
        [DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VSSItem Branch(
                    [InAttribute()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string Comment = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        /// <summary>
        /// Parameterized accessor for dispatch ID 27. Spec is required; Deleted defaults to false
        /// and is sent as a bool alongside it. The found child comes back as a VSSItem interface.
        /// </summary>
        [DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VSSItem get_Child(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Spec, 
                    [InAttribute()]
                    bool Deleted = false);
        
        /// <summary>
        /// Dispatch ID 31. Same shape as Add with a VSSItemEncoding inserted after Local; the enum
        /// crosses as its underlying int, so VSSENCODING_UNICODE_UTF8 is sent as 3. Comment and
        /// iFlags stay optional at the end.
        /// </summary>
        [DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VSSItem AddWithEncoding(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Local, 
                    [InAttribute()]
                    VSSItemEncoding ItemEncoding, 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        /// <summary>
        /// From here to the IVSSItemOld block, members implement IVSSItemOld1 explicitly: they
        /// carry no public names on the class and are reached only by casting an instance to
        /// IVSSItemOld1. Spec has a getter only and returns a BSTR.
        /// </summary>
        extern string IVSSItemOld1.Spec
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-write bool; the setter's value is marked In, so it is only sent to the COM side.
        /// </summary>
        extern bool IVSSItemOld1.Binary
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        extern bool IVSSItemOld1.Deleted
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-only and returned as a plain int rather than as VSSItemType.
        /// </summary>
        extern int IVSSItemOld1.Type
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-write string; both directions are marshaled as BSTRs, the setter's value In only.
        /// </summary>
        extern string IVSSItemOld1.LocalSpec
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern string IVSSItemOld1.Name
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only; the parent comes back as a VSSItem interface pointer.
        /// </summary>
        extern VSSItem IVSSItemOld1.Parent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only int with no setter in this interface.
        /// </summary>
        extern int IVSSItemOld1.VersionNumber
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Explicit indexer whose single bool argument, IncludeDeleted, defaults to false and which
        /// returns an IVSSItems collection. Indexer syntax needs an argument, so a caller writes
        /// ((IVSSItemOld1)item)[false] or [true] to choose.
        /// </summary>
        extern IVSSItems IVSSItemOld1.this[
                    [InAttribute()]
                    bool IncludeDeleted = false]
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Same signature as the public Get, including the ref In/Out Local and the attribute-based
        /// empty-string default that C# requires for ref parameters, but without a dispatch ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld1.Get(
                    [Optional()]
                    [MarshalAs(UnmanagedType.BStr)]
                    [DefaultParameterValueAttribute("")]
                    [InAttribute()]
                    [OutAttribute()]
                    ref string Local, 
                    [InAttribute()]
                    int iFlags = 0);
        
        /// <summary>
        /// Mirrors the public Checkout with the same defaults; reached only through an IVSSItemOld1
        /// reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld1.Checkout(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "", 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Local = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld1.Checkin(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "", 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Local = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        /// <summary>
        /// Mirrors the public UndoCheckout; Local and iFlags default to "" and 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld1.UndoCheckout(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Local = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        /// <summary>
        /// Read-only and typed int, not bool, so callers compare it against numbers rather than
        /// true or false.
        /// </summary>
        extern int IVSSItemOld1.IsCheckedOut
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only collection returned as an IVSSCheckouts interface pointer.
        /// </summary>
        extern IVSSCheckouts IVSSItemOld1.Checkouts
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Mirrors the public Add: Local required, Comment and iFlags optional, new item returned
        /// as VSSItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern VSSItem IVSSItemOld1.Add(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Local, 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern VSSItem IVSSItemOld1.NewSubproject(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Name, 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "");
        
        /// <summary>
        /// Mirrors the public Share; the shared item must be passed as a VSSItem interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld1.Share(
                    [MarshalAs(UnmanagedType.Interface)]
                    [InAttribute()]
                    VSSItem pIItem, 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld1.Destroy();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld1.Move(
                    [MarshalAs(UnmanagedType.Interface)]
                    [InAttribute()]
                    VSSItem pINewParent);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld1.Label(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Label, 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "");
        
        /// <summary>
        /// Read-only collection returned as IVSSItems; along with Branch below, it appears in this
        /// interface block but not in the IVSSItemOld block.
        /// </summary>
        extern IVSSItems IVSSItemOld1.Links
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Mirrors the public Branch with the same defaults; this member closes the IVSSItemOld1
        /// block.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern VSSItem IVSSItemOld1.Branch(
                    [InAttribute()]
                    [MarshalAs(UnmanagedType.BStr)]
                    string Comment = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        /// <summary>
        /// Second explicit set, for IVSSItemOld, matching the IVSSItemOld1 block member for member
        /// except that Links and Branch are absent. These are reached only by casting to
        /// IVSSItemOld; Spec is read-only.
        /// </summary>
        extern string IVSSItemOld.Spec
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern bool IVSSItemOld.Binary
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        extern bool IVSSItemOld.Deleted
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        extern int IVSSItemOld.Type
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern string IVSSItemOld.LocalSpec
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern string IVSSItemOld.Name
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern VSSItem IVSSItemOld.Parent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern int IVSSItemOld.VersionNumber
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same optional-bool indexer as in IVSSItemOld1, returning IVSSItems; it must be called
        /// through an IVSSItemOld reference.
        /// </summary>
        extern IVSSItems IVSSItemOld.this[
                    [InAttribute()]
                    bool IncludeDeleted = false]
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Same ref In/Out Local with attribute-based optional default as the other two Get
        /// declarations.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld.Get(
                    [Optional()]
                    [MarshalAs(UnmanagedType.BStr)]
                    [DefaultParameterValueAttribute("")]
                    [InAttribute()]
                    [OutAttribute()]
                    ref string Local, 
                    [InAttribute()]
                    int iFlags = 0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld.Checkout(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "", 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Local = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld.Checkin(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "", 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Local = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld.UndoCheckout(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Local = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        /// <summary>
        /// Read-only int, as in IVSSItemOld1.
        /// </summary>
        extern int IVSSItemOld.IsCheckedOut
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        extern IVSSCheckouts IVSSItemOld.Checkouts
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern VSSItem IVSSItemOld.Add(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Local, 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern VSSItem IVSSItemOld.NewSubproject(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Name, 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "");
        
        /// <summary>
        /// Same shape as the other Share declarations; pIItem crosses as a VSSItem interface
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld.Share(
                    [MarshalAs(UnmanagedType.Interface)]
                    [InAttribute()]
                    VSSItem pIItem, 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "", 
                    [InAttribute()]
                    int iFlags = 0);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld.Destroy();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld.Move(
                    [MarshalAs(UnmanagedType.Interface)]
                    [InAttribute()]
                    VSSItem pINewParent);
        
        /// <summary>
        /// Last member of the IVSSItemOld block; Label is required and Comment defaults to an empty
        /// string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IVSSItemOld.Label(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Label, 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Comment = "");
    }
    
    /// <summary>
    /// VSSItemEncoding
    /// </summary>
    [GuidAttribute("2A0DE0EC-2E9F-11D0-9236-00AA00A1EB95")]
    public enum VSSItemEncoding
    {
        
        /// <summary>
        /// 0 - VSSENCODING_ANSI
        /// </summary>
        VSSENCODING_ANSI = 0,
        
        /// <summary>
        /// 1 - VSSENCODING_BINARY
        /// </summary>
        VSSENCODING_BINARY = 1,
        
        /// <summary>
        /// 2 - VSSENCODING_UNICODE
        /// </summary>
        VSSENCODING_UNICODE = 2,
        
        /// <summary>
        /// 3 - VSSENCODING_UNICODE_UTF8
        /// </summary>
        VSSENCODING_UNICODE_UTF8 = 3,
        
        /// <summary>
        /// 4 - VSSENCODING_UNICODE_BIG_ENDIAN
        /// </summary>
        VSSENCODING_UNICODE_BIG_ENDIAN = 4,
    }
    
    /// <summary>
    /// VSSItemType
    /// </summary>
    [GuidAttribute("783CD4EE-9D54-11CF-B8EE-00608CC9A71F")]
    public enum VSSItemType
    {
        /// <summary>
        /// 0 - VSSITEM_PROJECT
        /// </summary>
        VSSITEM_PROJECT = 0,
        
        /// <summary>
        /// 1 - VSSITEM_FILE
        /// </summary>
        VSSITEM_FILE = 1,
    }
    
    
    /// <summary>
    ///VSSRights
    ///</summary>
    [GuidAttribute("2A0DE0E6-2E9F-11D0-9236-00AA00A1EB95")]
    public enum VSSRights
    {
        /// <summary>
        /// Each rights value up to VSSRIGHTS_DESTROY is a distinct bit, so rights combine with
        /// bitwise OR; READ | CHKUPD is 1 | 2 = 3.
        /// </summary>
        VSSRIGHTS_READ = 1,
        VSSRIGHTS_CHKUPD = 2,
        VSSRIGHTS_ADDRENREM = 4,
        VSSRIGHTS_DESTROY = 8,
        /// <summary>
        /// Equals 1 | 2 | 4 | 8 = 15, the four single rights together.
        /// </summary>
        VSSRIGHTS_ALL = 15,
        /// <summary>
        /// Bit 16 lies outside VSSRIGHTS_ALL, since 15 &amp; 16 == 0, so masking with VSSRIGHTS_ALL
        /// drops it. The enum has no Flags attribute, so ToString on a combined value such as 3
        /// yields "3" rather than the member names.
        /// </summary>
        VSSRIGHTS_INHERITED = 16,
    }
    
    /// <summary>
    /// VSSUserClass
    /// </summary>
    [GuidAttribute("2A0DE0E5-2E9F-11D0-9236-00AA00A1EB95")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    public class VSSUserClass : IVSSUser, VSSUser
    {
        /// <summary>
        /// Dispatch ID 1, with no arguments and no result; a failing HRESULT surfaces as a
        /// COMException.
        /// </summary>
        [DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Dispatch ID 2. Read-write string marshaled as BSTR both ways.
        /// </summary>
        [DispIdAttribute(2)]
        public virtual extern string Name
        {
            // The name is returned to the caller as a BSTR.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Dispatch ID 3. Only a setter is declared, so code that tries to read Password does not
        /// compile.
        /// </summary>
        [DispIdAttribute(3)]
        public virtual extern string Password
        {
            // The new value is sent as a BSTR and marked In only.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Dispatch ID 4. Read-write bool; the setter's value is marked In.
        /// </summary>
        [DispIdAttribute(4)]
        public virtual extern bool ReadOnly
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Getter half of dispatch ID 5, written as a SpecialName method because it takes an
        /// argument. The int result can be cast to VSSRights and tested bit by bit; a result of 3
        /// holds READ and CHKUPD. Project defaults to the literal "$/" when omitted.
        /// </summary>
        [DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_ProjectRights(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Project = "$/");
        
        /// <summary>
        /// Setter half of the same dispatch ID 5 property. Project comes first and the new rights
        /// value last, following accessor order. A defaulted parameter cannot precede a required
        /// one in C#, so the "$/" default is given through attributes; set_ProjectRights(project,
        /// (int)(VSSRights.VSSRIGHTS_READ | VSSRights.VSSRIGHTS_CHKUPD)) sends 3.
        /// </summary>
        [DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_ProjectRights(
                    [Optional()]
                    [MarshalAs(UnmanagedType.BStr)]
                    [DefaultParameterValueAttribute("$/")]
                    [InAttribute()]
                    string Project, 
                    [InAttribute()]
                    int pProjectRights);
        
        /// <summary>
        /// Dispatch ID 6. Unlike the ProjectRights accessors, Project has no default here and must
        /// always be passed.
        /// </summary>
        [DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProjectRights(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Project);
    }
}
