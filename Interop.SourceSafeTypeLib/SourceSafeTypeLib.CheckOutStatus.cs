/*
 * Names the three checkout states, numbered 0 to 2, of the SourceSafe type library.
 */
namespace SourceSafeTypeLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("783CD4ED-9D54-11CF-B8EE-00608CC9A71F")]
    public enum CheckOutStatus
    {
        VSSFILE_NOTCHECKEDOUT = 0,
        VSSFILE_CHECKEDOUT = 1,
        VSSFILE_CHECKEDOUT_ME = 2
    }
}
