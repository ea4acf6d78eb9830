/*
 * Holds fixed long flag values, reachable through static getters, for use with the
 * SourceSafeTypeLib interop library. The checkout status and rights values are cast from that
 * library's CheckOutStatus and VSSRights enumerations, and the rest are hex literals. The class
 * has no instance state, and each getter returns its field unchanged. The literal values come in
 * small Yes/No or multi-choice groups, and each group stays within its own bits. Because no two
 * literal groups share bits, values from different groups can be OR-ed together into one mask
 * without interfering with each other.
 */
using SourceSafeTypeLib;

namespace IVSSLibrary
{
    public class VSSFlags
    {
        /// <summary>
        /// These three values come from the library's CheckOutStatus enumeration, widened to long,
        /// so their numbers are whatever that enumeration defines.
        /// </summary>
        private static long Flag_NotCheckedOut = (long)CheckOutStatus.VSSFILE_NOTCHECKEDOUT;
        private static long Flag_CheckedOutMe = (long)CheckOutStatus.VSSFILE_CHECKEDOUT_ME;
        private static long Flag_CheckedOut = (long)CheckOutStatus.VSSFILE_CHECKEDOUT;

        /// <summary>
        /// Ask and Yes are single bits, and No is both of them (0x01000000 | 0x02000000 =
        /// 0x03000000), so a test for No must compare the masked group for equality; ANDing with
        /// one bit would also match Ask or Yes.
        /// </summary>
        private static long Flag_CheckInUnChangedNo = 0x03000000;
        private static long Flag_CheckInUnChangedYes = 0x02000000;
        private static long Flag_CheckInUnChangedAsk = 0x01000000;

        /// <summary>
        /// Text is the union of the other two (0x00200000 | 0x00100000 = 0x00300000), which follows
        /// the same pattern as the check-in group above.
        /// </summary>
        private static long Flag_FileTypeBinary = 0x00200000;
        private static long Flag_FileTypeText = 0x00300000;
        private static long Flag_FileTypeAuto = 0x00100000;

        /// <summary>
        /// CRLF equals CR | LF (0x10 | 0x20 = 0x30), so OR-ing CR and LF yields exactly the CRLF
        /// value.
        /// </summary>
        private static long Flag_EOL_CR = 0x00000010;
        private static long Flag_EOL_CRLF = 0x00000030;
        private static long Flag_EOL_LF = 0x00000020;

        /// <summary>
        /// CheckSum is Full | Time (0x200 | 0x400 = 0x600), while Fail uses the separate bit 0x800.
        /// </summary>
        private static long Flag_CompareFileFull = 0x00000200;
        private static long Flag_CompareFileCheckSum = 0x00000600;
        private static long Flag_CompareFileTime = 0x00000400;
        private static long Flag_CompareFileFail = 0x00000800;

        /// <summary>
        /// Each Yes/No pair sits in two adjacent bits; setting both here gives 0xC000, which
        /// matches neither value.
        /// </summary>
        private static long Flag_ForceDirYes = 0x00008000;
        private static long Flag_ForceDirNo = 0x00004000;

        private static long Flag_RecursiveYes = 0x00002000;
        private static long Flag_RecursiveNo = 0x00001000;

        /// <summary>
        /// Upd is Mod | Now (0x8 | 0x4 = 0xC).
        /// </summary>
        private static long Flag_SetFileTimeMod = 0x00000008;
        private static long Flag_SetFileTimeNow = 0x00000004;
        private static long Flag_SetFileTimeUpd = 0x0000000C;

        /// <summary>
        /// Ask and Replace combine to Skip (0x40 | 0x80 = 0xC0). Merge takes 0x100, which lies
        /// above that field but below the compare group's lowest bit 0x200, so the two groups stay
        /// apart.
        /// </summary>
        private static long Flag_ReplaceLocalAsk = 0x00000040;
        private static long Flag_ReplaceLocalMerge = 0x00000100;
        private static long Flag_ReplaceLocalReplace = 0x00000080;
        private static long Flag_ReplaceLocalSkip = 0x000000C0;

        private static long Flag_StoreLatestVersionYes = 0x00800000;
        private static long Flag_StoreLatestVersionNo = 0x00400000;

        /// <summary>
        /// NoReplace is Yes | No (0x80000 | 0x40000 = 0xC0000), the third state of this two-bit
        /// field.
        /// </summary>
        private static long Flag_DeleteLocalCopyYes = 0x00080000;
        private static long Flag_DeleteLocalCopyNo = 0x00040000;
        private static long Flag_DeleteLocalCopyNoReplace = 0x000C0000;

        /// <summary>
        /// The rights values are cast from the VSSRights enumeration, so how they combine depends
        /// on that enumeration's bit layout rather than on anything here.
        /// </summary>
        private static long Flag_Rights_AddRename = (long)VSSRights.VSSRIGHTS_ADDRENREM;
        private static long Flag_Rights_All = (long)VSSRights.VSSRIGHTS_ALL;
        private static long Flag_Rights_CheckInOut = (long)VSSRights.VSSRIGHTS_CHKUPD;
        private static long Flag_Rights_Destroy = (long)VSSRights.VSSRIGHTS_DESTROY;
        private static long Flag_Rights_Inherited = (long)VSSRights.VSSRIGHTS_INHERITED;
        private static long Flag_Rights_ReadOnly = (long)VSSRights.VSSRIGHTS_READ;

        /// <summary>
        /// These occupy 0x0C000000, which sits just above the check-in group's 0x03000000.
        /// </summary>
        private static long Flag_GetLocalCopyYes = 0x04000000;
        private static long Flag_GetLocalCopyNo = 0x08000000;
        
        /// <summary>
        /// Yes is zero, so OR-ing it into a mask changes nothing, and history is requested only by
        /// leaving 0x40000000 clear. A check for Yes has to test that this bit is absent, because
        /// ANDing with zero is always zero.
        /// </summary>
        private static long Flag_IncludeFileHistoryNo = 0x40000000;
        private static long Flag_IncludeFileHistoryYes = 0x00000000;

        private static long Flag_KeepCheckedOutYes = 0x00020000;
        private static long Flag_KeepCheckedOutNo = 0x00010000;
        
        /// <summary>
        /// This pair fills 0x30000000, between the local copy bits and the history bit.
        /// </summary>
        private static long Flag_MultipleCheckOutNo = 0x10000000;
        private static long Flag_MultipleCheckOutYes = 0x20000000;

        /// <summary>
        /// Each getter returns its field as is. For example, FlagRecursiveYes() | FlagForceDirYes()
        /// | FlagFileTypeText() gives 0x2000 | 0x8000 | 0x00300000 = 0x0030A000, and each group can
        /// still be read back by masking its own bits.
        /// </summary>
        public static long FlagNotCheckedOut()
        {
            return Flag_NotCheckedOut;
        }

        public static long FlagCheckedOutMe()
        {
            return Flag_CheckedOutMe;
        }

        public static long FlagCheckedOut()
        {
            return Flag_CheckedOut;
        }

        public static long FlagCheckInUnChangedNo()
        {
            return Flag_CheckInUnChangedNo;
        }

        public static long FlagCheckInUnChangedYes()
        {
            return Flag_CheckInUnChangedYes;
        }

        public static long FlagCheckInUnChangedAsk()
        {
            return Flag_CheckInUnChangedAsk;
        }

        public static long FlagFileTypeBinary()
        {
            return Flag_FileTypeBinary;
        }

        public static long FlagFileTypeText()
        {
            return Flag_FileTypeText;
        }

        public static long FlagFileTypeAuto()
        {
            return Flag_FileTypeAuto;
        }

        public static long FlagEOL_CR()
        {
            return Flag_EOL_CR;
        }

        public static long FlagEOL_CRLF()
        {
            return Flag_EOL_CRLF;
        }

        public static long FlagEOL_LF()
        {
            return Flag_EOL_LF;
        }

        public static long FlagCompareFileFull()
        {
            return Flag_CompareFileFull;
        }

        public static long FlagCompareFileCheckSum()
        {
            return Flag_CompareFileCheckSum;
        }

        public static long FlagCompareFileTime()
        {
            return Flag_CompareFileTime;
        }

        public static long FlagCompareFileFail()
        {
            return Flag_CompareFileFail;
        }

        public static long FlagForceDirYes()
        {
            return Flag_ForceDirYes;
        }

        public static long FlagForceDirNo()
        {
            return Flag_ForceDirNo;
        }

        public static long FlagRecursiveYes()
        {
            return Flag_RecursiveYes;
        }

        public static long FlagRecursiveNo()
        {
            return Flag_RecursiveNo;
        }

        public static long FlagSetFileTimeMod()
        {
            return Flag_SetFileTimeMod;
        }

        public static long FlagSetFileTimeNow()
        {
            return Flag_SetFileTimeNow;
        }

        public static long FlagSetFileTimeUpd()
        {
            return Flag_SetFileTimeUpd;
        }

        public static long FlagReplaceLocalAsk()
        {
            return Flag_ReplaceLocalAsk;
        }

        public static long FlagReplaceLocalMerge()
        {
            return Flag_ReplaceLocalMerge;
        }

        public static long FlagReplaceLocalReplace()
        {
            return Flag_ReplaceLocalReplace;
        }

        public static long FlagReplaceLocalSkip()
        {
            return Flag_ReplaceLocalSkip;
        }

        public static long FlagStoreLatestVersionYes()
        {
            return Flag_StoreLatestVersionYes;
        }

        public static long FlagStoreLatestVersionNo()
        {
            return Flag_StoreLatestVersionNo;
        }

        public static long FlagDeleteLocalCopyYes()
        {
            return Flag_DeleteLocalCopyYes;
        }

        public static long FlagDeleteLocalCopyNo()
        {
            return Flag_DeleteLocalCopyNo;
        }

        public static long FlagDeleteLocalCopyNoReplace()
        {
            return Flag_DeleteLocalCopyNoReplace;
        }

        /// <summary>
        /// Like the checkout status getters, these return the enumeration-derived values rather
        /// than literals.
        /// </summary>
        public static long FlagRights_AddRename()
        {
            return Flag_Rights_AddRename;
        }

        public static long FlagRights_All()
        {
            return Flag_Rights_All;
        }

        public static long FlagRights_CheckInOut()
        {
            return Flag_Rights_CheckInOut;
        }

        public static long FlagRights_Destroy()
        {
            return Flag_Rights_Destroy;
        }

        public static long FlagRights_Inherited()
        {
            return Flag_Rights_Inherited;
        }

        public static long FlagRights_ReadOnly()
        {
            return Flag_Rights_ReadOnly;
        }

        public static long FlagGetLocalCopyYes()
        {
            return Flag_GetLocalCopyYes;
        }

        public static long FlagGetLocalCopyNo()
        {
            return Flag_GetLocalCopyNo;
        }

        public static long FlagIncludeFileHistoryNo()
        {
            return Flag_IncludeFileHistoryNo;
        }

        /// <summary>
        /// Returns zero, so it only has meaning when the No bit is not also OR-ed into the same
        /// mask.
        /// </summary>
        public static long FlagIncludeFileHistoryYes()
        {
            return Flag_IncludeFileHistoryYes;
        }

        public static long FlagKeepCheckedOutYes()
        {
            return Flag_KeepCheckedOutYes;
        }

        public static long FlagKeepCheckedOutNo()
        {
            return Flag_KeepCheckedOutNo;
        }

        public static long FlagMultipleCheckOutNo()
        {
            return Flag_MultipleCheckOutNo;
        }

        /// <summary>
        /// When both bits 0x10000000 and 0x20000000 are set, the result matches neither Yes nor No.
        /// </summary>
        public static long FlagMultipleCheckOutYes()
        {
            return Flag_MultipleCheckOutYes;
        }
    }
}
