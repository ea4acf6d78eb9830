/*
 * Declares the creatable COM class behind VSSDatabase. Its Guid is the class id that new
 * VSSDatabaseClass() asks the runtime to create, and ClassInterfaceType.None means it adds no
 * interface of its own. Every member is an extern InternalCall, so the runtime forwards each call
 * to the COM object through the interface that member implements, and the class itself holds no
 * state. The members mirror IVSSDatabase with the same DispIds, but here the defaults are plain C#
 * optional values.
 */
namespace SourceSafeTypeLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// VSSDatabaseClass
    /// </summary>
    [GuidAttribute("783CD4E4-9D54-11CF-B8EE-00608CC9A71F")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    public class VSSDatabaseClass : IVSSDatabase, VSSDatabase
    {
        
        /// <summary>
        /// The empty-string defaults are compiled into each caller, so an omitted argument reaches
        /// the server as an empty BStr rather than as a missing argument.
        /// </summary>
        [DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Open(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string SrcSafeIni = "", 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Username = "", 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Password = "");
        
        [DispIdAttribute(2)]
        public virtual extern string SrcSafeIni
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(3)]
        public virtual extern string DatabaseName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(4)]
        public virtual extern string Username
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// This is the only string property with a setter; the new value crosses to the server as a
        /// BStr and is passed In only.
        /// </summary>
        [DispIdAttribute(5)]
        public virtual extern string CurrentProject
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
        /// This accessor of a parameterized property stays a method because C# cannot declare such
        /// a property. Deleted defaults to false at the call site.
        /// </summary>
        [DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VSSItem get_VSSItem(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Spec, 
                    [InAttribute()]
                    bool Deleted = false);
        
        /// <summary>
        /// ReadOnly has no default here, unlike the arguments of Open, so every caller must supply
        /// it.
        /// </summary>
        [DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VSSUser AddUser(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string User, 
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Password, 
                    [InAttribute()]
                    bool ReadOnly);
        
        /// <summary>
        /// Another parameterized property accessor: Name is required, and the user comes back as an
        /// interface pointer.
        /// </summary>
        [DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VSSUser get_User(
                    [MarshalAs(UnmanagedType.BStr)]
                    [InAttribute()]
                    string Name);
        
        [DispIdAttribute(9)]
        public virtual extern IVSSUsers Users
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The two rights settings are the only non-string properties that can be written, and each
        /// setter hands its value to the server with no check here.
        /// </summary>
        [DispIdAttribute(10)]
        public virtual extern bool ProjectRightsEnabled
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Stored and read as a plain int, and this declaration places no limit on its range.
        /// </summary>
        [DispIdAttribute(11)]
        public virtual extern int DefaultProjectRights
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
    }
}
