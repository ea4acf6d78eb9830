/*
 * Names the two checkout kinds, with exclusive as 1 and shared as 0.
 */
namespace SourceSafeTypeLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("2A0DE0EF-2E9F-11D0-9236-00AA00A1EB95")]
    public enum VSSCheckoutType
    {
        VSSCHECKOUT_EXCLUSIVE = 1,
        VSSCHECKOUT_SHARED = 0
    }
}
