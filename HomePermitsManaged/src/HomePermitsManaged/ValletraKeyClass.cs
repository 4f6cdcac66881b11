/*
 * Exposes the fields of a native key-contents block, reached through the pointer _content, as
 * read-only properties. Each getter checks _content for null first. When it is null, integer
 * properties return -1 and string properties return an empty string, so reading before a block is
 * attached does not fault. Key and TSID read NUL-terminated ANSI strings at fixed byte offsets
 * rather than through named struct fields. The constructor leaves _content null.
 */
using System;
using System.Runtime.InteropServices;

namespace HomePermitsManaged
{
    public class ValletraKeyClass
    {
        /// <summary>
        /// Unmanaged memory that this class neither allocates nor frees; every getter dereferences
        /// it, so it must stay valid for as long as it is non-null.
        /// </summary>
        protected unsafe VALLETRA_KEY_CONTENTS* _content;

        public unsafe ValletraKeyClass()
        {
            _content = null;
        }


        public unsafe int ProductID
        {
            get
            {
                // -1 serves as the no-block result here and in every integer property below, so a
                // stored -1 reads the same as a missing block.
                if (_content != null)
                    return _content->m_nProductID;
                return -1;
            }
        }

        public unsafe string Key
        {
            get
            {
                if (_content != null)
                {
                    // Key starts at offset 0, so the address of the struct itself is read as an
                    // ANSI string up to its first NUL byte.
                    IntPtr mKey = new IntPtr(_content);
                    return Marshal.PtrToStringAnsi(mKey);
                }
                return "";
            }
        }


        public unsafe string TSID
        {
            get
            {
                // Byte offset of the TSID text within the block. For a block at address A, the
                // string is read from A + 21 up to the next NUL byte.
                int lng = 21;
                if (_content != null)
                {
                    // The byte* cast makes the + 21 count in bytes; without it, the offset would
                    // be scaled by the size of VALLETRA_KEY_CONTENTS.
                    IntPtr mAdd= new IntPtr((byte*)_content + lng);
                    return Marshal.PtrToStringAnsi(mAdd);
                }
                return "";
            }
        }

        public unsafe int GenYear
        {
            get
            {
                if (_content != null)
                    return _content->m_GenYear;
                return -1;

            }
        }
        public unsafe int GenMonth
        {
            get
            {
                if (_content != null)
                    return _content->m_GenMonth;
                return -1;

            }
        }
        public unsafe int GenDay
        {
            get
            {
                if (_content != null)
                    return _content->m_GenDay;
                return -1;

            }
        }

        public unsafe int SerialNumberSeq
        {
            get
            {
                if (_content != null)
                    return _content->m_nSerialNumberSequence;
                return -1;

            }
        }

        public unsafe int LicenseQuantity
        {
            get
            {
                if (_content != null)
                    return _content->m_nLicenseQuantity;
                return -1;

            }
        }
        public unsafe int ChallengeKey
        {
            get
            {
                if (_content != null)
                    return _content->m_ChallengeKey;
                return -1;

            }
        }
        public unsafe int FeatureByte
        {
            get
            {
                if (_content != null)
                    return _content->m_pnFeatureByte;
                return -1;

            }
        }

        public unsafe int SourceID
        {
            get
            {
                if (_content != null)
                    return _content->m_pnSourceId;
                return -1;

            }
        }

        public unsafe int KeyClass
        {
            get
            {
                if (_content != null)
                    return _content->m_pnKeyClass;
                return -1;

            }
        }

        public unsafe int SiteID
        {
            get
            {
                if (_content != null)
                    return _content->m_pnSiteId;
                return -1;

            }
        }

        /// <summary>
        /// Only tells the garbage collector to skip finalization for this object; _content is not
        /// touched.
        /// </summary>
        public void Dispose() { GC.SuppressFinalize(this); }
    }

    public enum emValletraCodec : uint
    {
        eMPEG2 = 0,
        eAC3Decode = 1,
        eAC3Encode = 2,
        eDivXDecode = 3,
        eDVD = 4,
        eTimeline = 5,
        eBackupProject = 6,
        eDVDCopySKU = 7,
        eAudio = 8,
        eAC3Commercial = 9,
        eCinePlayer = 10,
    }

    /// <summary>
    /// Values run contiguously from 0 to 19, so a uint above 19 names no member.
    /// </summary>
    public enum emValletraComponent : uint
    {
        eVideoWave=0,
        eMediaShow=1,
        eDVDBuilder=2,
        ePhotoSuite=3,
        eCreatorClassic=4,
        eDiscCopier=5,
        eSoundEditor=6,
        eDragToDisc=7,
        eHomePage=8,
        eAssetManager=9,
        eCaptureUtility=10,
        eLabelCreator=11,
        eValletraPlayer=12,
        eDiscImageLoader=13,
        eEasyAudioCapture=14,
        eLPandTapeAssistant=15,
        eCCBackup=16,
        eLCTaskAssistant=17,
        eAudioMaster=18,
        eValletraDMXPlayer=19
    }
}
