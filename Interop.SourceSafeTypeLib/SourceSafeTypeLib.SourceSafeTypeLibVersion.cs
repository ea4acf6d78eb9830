/*
 * Records the type library version as enum constants, with 5 as the major number and 2 as the
 * minor.
 */
namespace SourceSafeTypeLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("2A0DE0F1-2E9F-11D0-9236-00AA00A1EB95")]
    public enum SourceSafeTypeLibVersion
    {
        SOURCESAFE_TYPELIB_VERSION_MAJOR = 5,
        SOURCESAFE_TYPELIB_VERSION_MINOR = 2
    }
}
