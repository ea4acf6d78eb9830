namespace SourceSafeTypeLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Shares IVSSVersion's Guid. CoClass makes new VSSVersion() create a VSSVersionClass.
    /// </summary>
    [ComImport, Guid("2A0DE0E9-2E9F-11D0-9236-00AA00A1EB95"), CoClass(typeof(VSSVersionClass))]
    public interface VSSVersion : IVSSVersion
    {
    }
}
