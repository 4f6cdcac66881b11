// Stand-in for the enums of the disc-burning engine's COM interop assembly RCEngineLib.
// The callers name several members under more than one name; those are aliases with the same value.
using System;

namespace RCEngineLib
{
    public enum ProjectResultType
    {
        eProjOK = 0,
        ResultNone = eProjOK,
        eProjErrAborted,
        eProjErrCanceled,
        eProjErrUserCanceled,
        kE_USER_CANCEL = eProjErrUserCanceled,
        eProjErrScanCanceled,
        eProjErrCatalogCanceled,
        eProjErrNoDrive,
        eProjErrNoDriveNoBurn,
        eProjErrNoRecorder,
        eProjErrDriveBusy,
        eProjErrNoFiles,
        eProjErrNoFilesAfterError,
        eProjErrTooFull,
        eProjErrIsoFAT32,
        eProjErrIsoNotWritable,
        eProjErrBUR,
        eProjErrBURGeneral,
        eProjErrIBMLowPower,
        eProjErrNoPower,
        eProjErrInfoRecorderFilesLimit
    }

    [Flags]
    public enum NeedMediaType
    {
        NeedMediaTypeBlank = 0x1,
        NeedMediaTypeMediaCdr = 0x2,
        NeedMediaTypeBlankDataCdr = 0x4,
        NeedMediaTypeBlankDataDvd1 = 0x8,
        NeedMediaTypeBlankDataDvdPlusR = 0x10,
        NeedMediaTypeBlankDataDvdMinusR = 0x20,
        NeedMediaTypeBlankVideo = 0x40,
        NeedMediaTypeDvdRam = 0x80,
        NeedMediaTypeBlankAudioCdr = 0x100,
        NeedMediaTypeBlankVideoCdr = 0x200,
        NeedMediaTypeBlankVideoDvd = 0x400,
        NeedMediaTypeBlankBd = 0x800,
        NeedMediaTypeBlankBdR = 0x1000,
        NeedMediaTypeBlankBdRe = 0x2000,
        NeedMediaTypeIsFormatted = 0x4000,
        NeedMediaTypeEraseOption = 0x8000,
        NeedMediaTypeRequestInsertFinalizeAppend = 0x10000,
        NeedMediaTypeRequestWriteable = 0x20000,
        NeedMediaTypeRequestAppend = 0x40000,
        // the names the data task asks with, on the bits the media prompt reads
        eNeedAnotherMedia = 0x80000,
        eNeedBlankMedia = NeedMediaTypeBlank | NeedMediaTypeMediaCdr,
        eCdWritable = NeedMediaTypeBlank | NeedMediaTypeBlankDataCdr,
        eDvdWritable = NeedMediaTypeBlank | NeedMediaTypeBlankDataDvdPlusR | NeedMediaTypeBlankDataDvdMinusR,
        eDvdWritable9 = NeedMediaTypeBlank | NeedMediaTypeBlankDataDvd1,
        eBdWritable = NeedMediaTypeBlank | NeedMediaTypeBlankBdR,
        eBdRewritable = NeedMediaTypeBlank | NeedMediaTypeBlankBdRe
    }

    public enum FileErrorType
    {
        FileErrMissing = 1,
        FileErrBusy,
        FileErrInvalidChars,
        FileErrTooLarge4G,
        FiFileTooLarge = FileErrTooLarge4G,
        eFileTooLarge = FileErrTooLarge4G,
        FileErr64ISONameTooLong,
        FileErr1664KISONameTooLong,
        FileErrJolietNameTooLong,
        FileErrUDFNameTooLong,
        FileErrFilteredOut,
        FileErrNoVideo
    }

    public enum ToolTaskType
    {
        Erase,
        DvdFormat
    }

    public enum MediaPhysicalType
    {
        Px_MPT_NoMedia = 0,
        Px_MPT_CDROM,
        MediaPhysicalTypeCdRom = Px_MPT_CDROM,
        Px_MPT_CDR,
        ePhysicalCD = Px_MPT_CDR,
        eMPTCDDASingle = Px_MPT_CDR,
        Px_MPT_CDRW,
        eMPTCDDADual = Px_MPT_CDRW,
        Px_MPT_DVDROM,
        Px_MPT_DVDROM_PPT,
        Px_MPT_DVDROM_OPT,
        Px_MPT_DVD_MinusR,
        MediaPhysicalTypeDVDMinusR = Px_MPT_DVD_MinusR,
        Px_MPT_DVD_MinusRW,
        MediaPhysicalTypeDVDMinusRW = Px_MPT_DVD_MinusRW,
        Px_MPT_DVD_MinusR_DL,
        MediaPhysicalTypeDVDMinusR9 = Px_MPT_DVD_MinusR_DL,
        ePhysicalDWL = Px_MPT_DVD_MinusR_DL,
        Px_MPT_DVD_PlusR,
        MediaPhysicalTypeDVDPlusR = Px_MPT_DVD_PlusR,
        Px_MPT_DVD_PlusRW,
        MediaPhysicalTypeDVDPlusRW = Px_MPT_DVD_PlusRW,
        Px_MPT_DVD_PlusR_DL,
        MediaPhysicalTypeDVDPlusR9 = Px_MPT_DVD_PlusR_DL,
        ePhysicalRWL = Px_MPT_DVD_PlusR_DL,
        Px_MPT_DVDRAM,
        Px_MPT_HD_DVD_R,
        Px_MPT_HD_DVD_R_DL,
        Px_MPT_HD_DVD_ROM,
        Px_MPT_BD_R,
        ePhysicalBDR = Px_MPT_BD_R,
        Px_MPT_BD_RE,
        MediaPhysicalTypeBdRe = Px_MPT_BD_RE,
        ePhysicalBDRE = Px_MPT_BD_RE,
        Px_MPT_BD_ROM,
        ePhysicalBD = Px_MPT_BD_ROM,
        // destinations that are no optical disc
        ePhysicalHD,
        ePhysicalOpticalHD,
        ePhysicalRemovable,
        ePhysicalPSUDF
    }

    public enum MediaLogicalType
    {
        Px_MLT_None = 0,
        MediaLogicalTypeUnknown = Px_MLT_None,
        Px_MLT_Blank,
        MediaLogicalTypeBlank = Px_MLT_Blank,
        Px_MLT_Data,
        Px_MLT_DataAppendable,
        eMLFormatted = Px_MLT_DataAppendable,
        Px_MLT_Audio,
        Px_MLT_CDExtra,
        Px_MLT_MixedMode,
        MediaLogicalTypeMixedMode = Px_MLT_MixedMode,
        Px_MLT_PhotoCD,
        Px_MLT_PhotoCDPortfolio,
        Px_MLT_CDI,
        Px_MLT_PlayStation,
        Px_MLT_VideoCD,
        Px_MLT_DvdAudio,
        Px_MLT_DvdVideo,
        Px_MLT_OtherMixedMode,
        Px_MLT_OldEnhancedCD,
        Px_MLT_DvdVR,
        Px_MLT_DvdStream,
        Px_MLT_Other,
        Px_MLT_PacketMedia,
        Px_MLT_Backup,
        Px_MLT_DLAWritable
    }

    [Flags]
    public enum RecordableMedia
    {
        Px_CDRecordable = 0x1,
        Px_CDReWritable = 0x2,
        Px_CDROM = 0x4,
        Px_DVDROM = 0x8,
        Px_DVDRAM = 0x10,
        Px_DVDDashR = 0x20,
        Px_DVDDashRW = 0x40,
        Px_DVDR_DL = 0x80,
        Px_DVDPlusR = 0x100,
        Px_DVDPlusRW = 0x200,
        Px_DVDPlusR_DL = 0x400,
        Px_HD_DVD_R = 0x800,
        Px_HD_DVD_R_DL = 0x1000,
        Px_HD_DVD_ROM = 0x2000,
        Px_BD_R = 0x4000,
        Px_BD_RE = 0x8000,
        Px_BD_ROM = 0x10000
    }

    /// <summary>
    /// The same media bits as RecordableMedia under the other names the callers test DrivePx.SupportedMedia with.
    /// </summary>
    public static class MediaPhysicalTypes
    {
        public const RecordableMedia MediaPhysicalTypesMinusR = RecordableMedia.Px_DVDDashR;
        public const RecordableMedia MediaPhysicalTypesMinusRW = RecordableMedia.Px_DVDDashRW;
        public const RecordableMedia MediaPhysicalTypesMinusR9 = RecordableMedia.Px_DVDR_DL;
        public const RecordableMedia MediaPhysicalTypesPlusR = RecordableMedia.Px_DVDPlusR;
        public const RecordableMedia MediaPhysicalTypesPlusRW = RecordableMedia.Px_DVDPlusRW;
        public const RecordableMedia MediaPhysicalTypesPlusR9 = RecordableMedia.Px_DVDPlusR_DL;
    }

    public enum RecordType
    {
        Px_TrackAtOnce,
        Px_DiscAtOnce
    }

    [Flags]
    public enum StartDiscTaskType
    {
        eStartNoVerify = 0,
        eStartLockDrive = 0x1,
        eStartVerify = 0x2,
        StartDiscTaskModeg_secure = 0x4
    }

    public enum ReplaceResultType
    {
        eReplaceYes,
        eReplaceNo,
        eReplaceAll,
        eReplaceSkip
    }

    public enum DataImageType
    {
        DataImageType_ISO,
        DataImageType_ISO_CD,
        DataImageType_GI,
        DataImageType_GI_CD
    }

    public enum BootImageType
    {
        eFloppyDiskImage144,
        eFloppyDiskImage288,
        eHardDiskImage,
        eNECFDImage
    }

    public enum DiscInfoType
    {
        eDiscOnDrive = 0
    }

    public enum TrayStateType
    {
        TrayStateClosed,
        TrayStateOpen,
        eTrayOpen = TrayStateOpen
    }

    public enum DisplayMediaSpeedsType
    {
        kDisplayCdSpeeds,
        kDisplayDvdSpeeds,
        kDisplayBDSpeeds
    }

    public enum DefaultMediaSizeType
    {
        eStandardCD,
        eStandardDVD,
        eStandardDVDDL,
        eStandardHD,
        eStandardBD
    }

    [Flags]
    public enum RecordModeType
    {
        eRecordModeCDUnk = 0,
        eRecordModeCDNull = 0x1,
        eRecordModeCDMode1 = 0x2,
        eRecordModeCDMulti = 0x4,
        eRecordModeCDClose = 0x8,
        eRecordModeCDTAO = 0x10,
        eRecordModeCDDAO = 0x20,
        eRecordModeDVDDAO = 0x40,
        eRecordModeDVDMulti = 0x80,
        eRecordModeDVDMTR = eRecordModeDVDMulti
    }

    public enum FileSystemTypePx
    {
        eFSJoliet,
        eFSUDF102,
        eFSUDF150,
        eFSUDF260,
        eFSHFSHybrid
    }

    [Flags]
    public enum FileAttributePx
    {
        eFileAttributeIsDir = 0x10,
        eFileAttributeNormal = 0x80
    }

    /// <summary>FileInfoPx.Attributes as the file list reads them; fiOnDisc marks an entry of a loaded disc.</summary>
    [Flags]
    public enum FileAttributeType
    {
        fiOnDisc = 0x10000
    }

    public enum ProgressPhaseType
    {
        ePhaseWriting,
        ePhaseVerify,
        ePhaseSave
    }

    public enum ScanFlagType
    {
        eNoScanFlag = 0
    }
}
