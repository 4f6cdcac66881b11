/*
 * Static helpers that turn disc, drive and task objects from RCEngineLib into text for display.
 * Sizes in KB are scaled to MB, GB or TB, and sector counts become playing time at 75 sectors per
 * second. Drive media flags and disc properties become comma-separated lists, error details become
 * drive-busy and sense-error messages, and names are stripped of disallowed characters. Almost
 * every label comes from the PelvaNia.Properties.Resources members. The per-property disc methods
 * return an empty string when a property does not apply, and GetBasicDiscTypeString relies on
 * AppendStringToList skipping those empty pieces to build one line. The class holds only a
 * constant and static methods, so calls share no state and need no order.
 */
using System;
using System.Text;
using System.IO;
using RCEngineLib;
using System.Globalization;
using System.Diagnostics;

namespace Valletra.RCPlugin.RcBurnSupport
{
    /// <summary>Provides helper methods for various disc tasks.</summary>
    public class DiscTaskHelper
    {
        /// <summary>
        /// Sector rate used by both sector/second conversions; 75 sectors make one second of CD
        /// audio, so 4500 sectors are 60 seconds.
        /// </summary>
        private const long SECTORS_PER_SECOND = 75;

        /// <summary>Formats disk KB requirements into the strings needed for user display.</summary>
        /// <param name="sizeInKB">The size in KB to format.</param>
        /// <param name="decimalPlaces">The number of decimal places to display in the resulting string.</param>
        public static string FormatKB(long sizeInKB, int decimalPlaces)
        {
            // A newly constructed NumberFormatInfo carries culture-independent settings, so only
            // the digit count after the separator is changed here and group and decimal separators
            // do not follow the user's culture.
            NumberFormatInfo numberInfo = new NumberFormatInfo();
            numberInfo.NumberDecimalDigits = decimalPlaces;

            // Picks the largest unit whose threshold the value reaches: below 1024 KB the raw
            // integer goes to the KB format, below 1048576 KB it is divided into MB, and so on.
            // For example, 1536 KB with one decimal gives 1536 / 1024.0 = 1.5, formatted "1.5" and
            // passed to the MB format. Negative sizes fall into the KB branch.
            if (sizeInKB < 1024)
                return PelvaNia.Properties.Resources.RcsKBFormat(sizeInKB);
            else if (sizeInKB < 1048576)
                return PelvaNia.Properties.Resources.RcsMBFormat(String.Format(numberInfo, "{0:N}", sizeInKB / 1024.0f));
            else if (sizeInKB < 1073741824)
                return PelvaNia.Properties.Resources.RcsGBFormat(String.Format(numberInfo, "{0:N}", sizeInKB / 1048576.0f));
            else
                return PelvaNia.Properties.Resources.RcsTBFormat(String.Format(numberInfo, "{0:N}", sizeInKB / 1073741824.0f));
        }

        /// <summary>Formats disk KB requirements into the strings needed for user display.</summary>
        /// <param name="sizeInKB">The size in KB to format.</param>
        /// <returns>Returns the formatted string.</returns>
        public static string FormatKB(long sizeInKB)
        {
            // Convenience overload that always shows one decimal place in the MB, GB and TB cases.
            return (FormatKB(sizeInKB, 1));
        }

        /// <summary>Formats the time the string for vuser display based on a disk sector count.</summary>
        /// <param name="sectors">The sectors used to calculate the time.</param>
        /// <returns>A formatted string representing the time.</returns>
        public static string FormatTime(int sectors)
        {
            // Same layout as the long overload, with the rounded-up seconds narrowed back to int.
            // Hours appear only from 3600 seconds up: 4500 sectors give 60 seconds and "1:00", and
            // 270000 sectors give 3600 seconds and "1:00:00".
            int seconds = (int)SectorsToSeconds((long)sectors);

            // Below one hour the minutes are not padded while seconds always take two digits, so
            // 125 seconds show as "2:05".
            if ((seconds / 3600) > 0)
                return (String.Format("{0}:{1:D2}:{2:D2}", (seconds / 3600), ((seconds % 3600) / 60), (seconds % 60)));
            else
                return (String.Format("{0}:{1:D2}", (seconds / 60), (seconds % 60)));

        }
        /// <summary>Formats the time the string for vuser display based on a disk sector count.</summary>
        /// <param name="sectors">The sectors used to calculate the time.</param>
        /// <returns>A formatted string representing the time.</returns>
        public static string FormatTime(long sectors)
        {
            // Long version of the same hours-or-minutes formatting, used without narrowing so very
            // large sector counts keep their full range.
            long seconds = SectorsToSeconds(sectors);

            if ((seconds / 3600) > 0)
                return (String.Format("{0}:{1:D2}:{2:D2}", (seconds / 3600), ((seconds % 3600) / 60), (seconds % 60)));
            else
                return (String.Format("{0}:{1:D2}", (seconds / 60), (seconds % 60)));

        }

        /// <summary>Returns the number of seconds required to play a given number of sectors.</summary>
        /// <param name="sectors">The number of sectors.</param>
        /// <returns>The number of seconds.</returns>
        public static long SectorsToSeconds(long sectors)
        {
            // Rounds up to whole seconds by padding the count to the next multiple of 75 before
            // dividing. For example, 76 sectors have remainder 1, so 74 is added to give 150, and
            // the result is 2 seconds. Zero gives zero, and exact multiples such as 150 are
            // unchanged.
            long secondsI = sectors;
            long remainder = sectors % SECTORS_PER_SECOND;

            if (remainder != 0)
                secondsI += (SECTORS_PER_SECOND - remainder);

            return (secondsI /= (SECTORS_PER_SECOND));
        }

        /// <summary>Returns the number of sectors required to play a given number of seconds.</summary>
        /// <param name="seconds">The number of seconds.</param>
        /// <returns>The number of sectors.</returns>
        public static long SecondsToSectors(long seconds)
        {
            // Exact multiplication with no rounding. Because SectorsToSeconds rounds up,
            // converting sectors to seconds and back never gives fewer sectors than were started
            // with.
            return (seconds * SECTORS_PER_SECOND);
        }

        /// <summary>Gets media types as a readable string from a drive object.</summary>
        /// <param name="drive">A drive object to create a string from.</param>
        /// <returns>Comma separated list of supported media types.</returns>
        public static string GetSupportedMediaString(DrivePx drive)
        {
            // Tests each flag bit of SupportedMedia in a fixed order: CD, DVD, HD DVD, then BD.
            // The labels therefore always appear in that order, separated by ", ", whatever order
            // the bits have.
            StringBuilder mediaList = new StringBuilder();

            if ((drive.SupportedMedia & RecordableMedia.Px_CDRecordable) != 0)
                mediaList = AppendStringToList( mediaList, PelvaNia.Properties.Resources.RcsMPT_CDR);

            if ((drive.SupportedMedia & RecordableMedia.Px_CDReWritable) != 0)
                mediaList = AppendStringToList( mediaList, PelvaNia.Properties.Resources.RcsMPT_CDRW);

            if ((drive.SupportedMedia & RecordableMedia.Px_CDROM) != 0)
                mediaList = AppendStringToList( mediaList, PelvaNia.Properties.Resources.RcsMPT_CDROM);

            if ((drive.SupportedMedia & RecordableMedia.Px_DVDROM) != 0)
                mediaList = AppendStringToList( mediaList, PelvaNia.Properties.Resources.RcsMPT_DVDROM);

            if ((drive.SupportedMedia & RecordableMedia.Px_DVDRAM) != 0)
                mediaList = AppendStringToList( mediaList, PelvaNia.Properties.Resources.RcsMPT_DVDRAM);

            if ((drive.SupportedMedia & RecordableMedia.Px_DVDDashR) != 0)
                mediaList = AppendStringToList(mediaList, PelvaNia.Properties.Resources.RcsMPT_DVDMR);

            if ((drive.SupportedMedia & RecordableMedia.Px_DVDDashRW) != 0)
                mediaList = AppendStringToList( mediaList, PelvaNia.Properties.Resources.RcsMPT_DVDMRW);

            // The dual-layer DVD-R flag uses the same RcsMPT_DVDMR9 label that GetDiscPhysicalType
            // shows for a DVD-R DL disc, so drive and disc descriptions match.
            if ((drive.SupportedMedia & RecordableMedia.Px_DVDR_DL) != 0)
                mediaList = AppendStringToList( mediaList, PelvaNia.Properties.Resources.RcsMPT_DVDMR9);

            if ((drive.SupportedMedia & RecordableMedia.Px_DVDPlusR) != 0)
                mediaList = AppendStringToList( mediaList, PelvaNia.Properties.Resources.RcsMPT_DVDPR);

            if ((drive.SupportedMedia & RecordableMedia.Px_DVDPlusRW) != 0)
                mediaList = AppendStringToList( mediaList, PelvaNia.Properties.Resources.RcsMPT_DVDPRW);

            if ((drive.SupportedMedia & RecordableMedia.Px_DVDPlusR_DL) != 0)
                mediaList = AppendStringToList( mediaList, PelvaNia.Properties.Resources.RcsMPT_DVDPR9);

            if ((drive.SupportedMedia & RecordableMedia.Px_HD_DVD_R) != 0)
                mediaList = AppendStringToList(mediaList, PelvaNia.Properties.Resources.RcsMPT_HDDVDR);

            if ((drive.SupportedMedia & RecordableMedia.Px_HD_DVD_R_DL) != 0)
                mediaList = AppendStringToList(mediaList, PelvaNia.Properties.Resources.RcsMPT_HDDVDRDL);

            if ((drive.SupportedMedia & RecordableMedia.Px_HD_DVD_ROM) != 0)
                mediaList = AppendStringToList(mediaList, PelvaNia.Properties.Resources.RcsMPT_HDDVDROM);

            if ((drive.SupportedMedia & RecordableMedia.Px_BD_R) != 0)
                mediaList = AppendStringToList(mediaList, PelvaNia.Properties.Resources.RcsMPT_BDR);

            if ((drive.SupportedMedia & RecordableMedia.Px_BD_RE) != 0)
                mediaList = AppendStringToList(mediaList, PelvaNia.Properties.Resources.RcsMPT_BDRE);

            if ((drive.SupportedMedia & RecordableMedia.Px_BD_ROM) != 0)
                mediaList = AppendStringToList(mediaList, PelvaNia.Properties.Resources.RcsMPT_BDROM);

            // When no listed flag is set the builder is still empty, so the Unknown label is shown
            // rather than an empty string.
            if (string.IsNullOrEmpty(mediaList.ToString()))
                mediaList.Append(PelvaNia.Properties.Resources.RcsUnknown);

            return (mediaList.ToString());
        }

        /// <summary>Appends a piece of data to a string builder object in the form of a comma delimited list.</summary>
        /// <param name="list">The string builder to append the data to.</param>
        /// <param name="data">The data to append.</param>
        /// <returns>The original string builder with the data appended.</returns>
        /// <remarks>This example shows how to...
        /// DiscTaskHelper.AppendStringToList(new StringBuilder(""), "hello");
        ///     Returns "hello".
        /// DiscTaskHelper.AppendStringToList(new StringBuilder("hello"), "world");
        ///     Returns "hello, world".
        /// </remarks>
        public static StringBuilder AppendStringToList(StringBuilder list, string data)
        {
            // Uses ", " as the separator, the form used by the media and disc-type lists in this
            // class.
            return (AppendStringToList( list, data, ", "));
        }

        /// <summary>Appends a piece of data to a string builder object in the form of a comma delimited list.</summary>
        /// <param name="list">The string builder to append the data to.</param>
        /// <param name="data">The data to append.</param>
        /// <param name="seperator">The seperator string to use.</param>
        /// <returns>The original string builder with the data appended.</returns>
        /// <remarks>This example shows how to...
        /// DiscTaskHelper.AppendStringToList(new StringBuilder(""), "hello", " ");
        ///     Returns "hello".
        /// DiscTaskHelper.AppendStringToList(new StringBuilder("hello"), "world", ", ");
        ///     Returns "hello, world".
        /// </remarks>
        public static StringBuilder AppendStringToList(StringBuilder list, string data, string seperator)
        {
            // A null builder is passed straight back as null, so callers that reassign the result
            // keep null.
            if (list != null)
            {
                // When the list is empty, data is added with no separator, even if data is empty.
                // Later empty pieces are skipped, so absent properties never leave doubled
                // separators. For example, "" then "CD-R" gives "CD-R", and "CD-R" then "" leaves
                // "CD-R". The same instance is returned, so reassigning the result in callers is
                // optional.
                if (list.Length == 0)
                    list.Append(data);
                else if (!string.IsNullOrEmpty(data))
                {
                    list.Append(seperator);
                    list.Append(data);
                }
            }
            return (list);
        }

        /// <summary>Creates a "drive busy" string.</summary>
        /// <param name="task">The task that has a drive object to interogate.</param>
        /// <returns>A formatted string telling the user that a drive is busy and why if possible.</returns>
        public static string CreateDriveBusyString(DiscTaskPx task)
        {
            // Asks the task's drive why it is unavailable and builds either the specific or the
            // generic busy message. Any exception, including a null task or drive, is logged
            // through UTrace and an empty string is returned, because nothing was appended before
            // the failure.
            StringBuilder text = new StringBuilder();

            try
            {
                // Because the && conditions short-circuit, the specific message is used only when
                // the drive reports itself unavailable and both Description and reason are
                // non-empty. A drive that reports itself available also gets the generic message.
                string reason;
                // if we have a drive description and the reason, display the more specific message, otherwise, the basic one will do
                if (!task.drive.IsAvailable(out reason) && !string.IsNullOrEmpty(task.drive.Description) && !string.IsNullOrEmpty(reason))
                    text.Append(PelvaNia.Properties.Resources.RcsErrorDriveBusyFormat(task.drive.Description, reason));
                else
                    text.Append(PelvaNia.Properties.Resources.RcsErrorDriveBusyUnknown);
            }
            catch (Exception e)
            {
                UTrace.TraceOut.Error(e);
            }

            return (text.ToString());
        }

        /// <summary>
        /// Removes every occurrence of the six listed characters and keeps everything else, so
        /// "A:B?" becomes "AB". Each char is turned into a one-character string for the string
        /// Replace overload.
        /// </summary>
        public static string TrimBadVolumeNameChars(string instring)
        {
            char[] badChars = { '*', '/', ':', ';', '?', '\\' };

            for (int i = 0; i < badChars.Length; i++)
                instring = instring.Replace(string.Format("{0}", badChars[i]), "");

            return (instring);
        }

        /// <summary>
        /// The removed set is whatever Path.GetInvalidFileNameChars returns on the running
        /// platform. Every occurrence is dropped and nothing is substituted, so an input made only
        /// of such characters becomes an empty string.
        /// </summary>
        public static string TrimBadFileNameChars(string instring)
        {
            char[] badChars = Path.GetInvalidFileNameChars();

            for (int i = 0; i < badChars.Length; i++)
                instring = instring.Replace(string.Format("{0}", badChars[i]), "");

            return (instring);
        }

        public static string TrimBadPathChars(string instring)
        {

            // Removes the same set as TrimBadFileNameChars, which includes the directory
            // separators, so this also flattens any slashes out of the string.
            char[] badChars = Path.GetInvalidFileNameChars();
            string trimStr = ".";
            // Trailing periods are trimmed before the characters are removed, so "Album..."
            // becomes "Album". Only dots already at the end at this point are removed.
            instring = instring.TrimEnd(trimStr.ToCharArray());

            for (int i = 0; i < badChars.Length; i++)
            {
                instring = instring.Replace(string.Format("{0}", badChars[i]), "");
            }

            return (instring);
        }

        public static string FormatProgressTextKB(TaskProgressPx progress)
        {
            // CurrentKB and TotalKB are cast to long and scaled with FormatKB at one decimal
            // place. The item counts Current and total go to the resource format unchanged.
            return (PelvaNia.Properties.Resources.RcsProgressKBFormat(FormatKB((long)progress.CurrentKB)
                                                            , FormatKB((long)progress.TotalKB)
                                                            , progress.Current
                                                            , progress.total));
        }

        /// <summary>
        /// Returns an empty string for a null disc or one whose Valid flag is false. Otherwise it
        /// joins, in a fixed order, the physical type, closed or open, multi-session or
        /// multi-border, logical type, erasable, and track or disc at once.
        /// </summary>
        public static string GetBasicDiscTypeString(DiscPx disc)
        {
            string discType = string.Empty;

            if (disc != null && disc.Valid)
            {
                // build up a status line indicating basic disc type
                StringBuilder temp = new StringBuilder();

                // Each helper returns an empty string when its property does not apply, and
                // AppendStringToList drops those. A closed single-track non-erasable data disc
                // therefore yields only the physical, closed, logical and at-once labels.
                temp = AppendStringToList(temp, GetDiscPhysicalType(disc));
                temp = AppendStringToList(temp, GetDiscClosedOrOpen(disc));
                temp = AppendStringToList(temp, GetDiscMulti(disc));
                temp = AppendStringToList(temp, GetDiscLogicalType(disc));
                temp = AppendStringToList(temp, GetDiscIsErasable(disc));
                temp = AppendStringToList(temp, GetDiscAtOnce(disc));

                discType = temp.ToString();
            }

            return (discType);
        }

        /// <summary>
        /// defaultValue is returned untouched for a null or invalid disc. Otherwise the basic
        /// description is extended with the album title and playing time for audio discs, or with
        /// the volume label for other discs that have one. The extended forms end with a trailing
        /// space.
        /// </summary>
        public static string GetDiscTypeString(DiscPx disc, string defaultValue)
        {
            string discType = defaultValue;

            if (disc != null && disc.Valid)
            {
                // build up a status line indicating basic disc type
                discType = GetBasicDiscTypeString(disc);

                // add a disc title too if an audio type
                if (disc.LogicalType == MediaLogicalType.Px_MLT_Audio)
                {
                    // fill in a Disc Title, if there is one
                    string title = disc.title;
                    // Audio discs without a title still get a bracketed part, using the
                    // unknown-album label.
                    if (string.IsNullOrEmpty(title))
                        title = PelvaNia.Properties.Resources.RcsUnknownAlbum;

                    // UsedSeconds becomes a TimeSpan of hours, minutes and seconds. Its default
                    // ToString gives hh:mm:ss, so 3725 seconds print as "01:02:05".
                    TimeSpan time = new TimeSpan(0 , 0, disc.UsedSeconds);
                    discType = string.Format("{0} ({1}, {2}) ", discType, title, time.ToString());
                }
                else if (!string.IsNullOrEmpty(disc.VolumeLabel))
                    discType = string.Format("{0} ({1}) ", discType, disc.VolumeLabel);
            }

            return (discType);
        }

        /// <summary>
        /// A null disc gives an empty string. Each physical media type maps to its own label, and
        /// any value not listed falls to the unknown label.
        /// </summary>
        public static string GetDiscPhysicalType(DiscPx disc)
        {
            string text = string.Empty;
            if (disc != null)
            {
                switch (disc.PhysicalType)
                {
                    // "No media" has its own label rather than an empty string, so the basic
                    // description still names the physical type when the drive is empty.
                    case MediaPhysicalType.Px_MPT_NoMedia:
                        text = PelvaNia.Properties.Resources.RcsMPT_NOMEDIA;
                        break;
                    case MediaPhysicalType.Px_MPT_CDROM:
                        text = PelvaNia.Properties.Resources.RcsMPT_CDROM;
                        break;
                    case MediaPhysicalType.Px_MPT_CDR:
                        text = PelvaNia.Properties.Resources.RcsMPT_CDR;
                        break;
                    case MediaPhysicalType.Px_MPT_CDRW:
                        text = PelvaNia.Properties.Resources.RcsMPT_CDRW;
                        break;

                    case MediaPhysicalType.Px_MPT_DVDROM:
                        text = PelvaNia.Properties.Resources.RcsMPT_DVDROM;
                        break;
                    // The two DVD-ROM layer variants get labels separate from plain DVD-ROM.
                    case MediaPhysicalType.Px_MPT_DVDROM_PPT:
                        text = PelvaNia.Properties.Resources.RcsMPT_DVDROMPPT;
                        break;
                    case MediaPhysicalType.Px_MPT_DVDROM_OPT:
                        text = PelvaNia.Properties.Resources.RcsMPT_DVDROMOPT;
                        break;

                    case MediaPhysicalType.Px_MPT_DVD_MinusR:
                        text = PelvaNia.Properties.Resources.RcsMPT_DVDMR;
                        break;
                    case MediaPhysicalType.Px_MPT_DVD_MinusRW:
                        text = PelvaNia.Properties.Resources.RcsMPT_DVDMRW;
                        break;
                    case MediaPhysicalType.Px_MPT_DVD_MinusR_DL:
                        text = PelvaNia.Properties.Resources.RcsMPT_DVDMR9;
                        break;

                    case MediaPhysicalType.Px_MPT_DVD_PlusR:
                        text = PelvaNia.Properties.Resources.RcsMPT_DVDPR;
                        break;
                    case MediaPhysicalType.Px_MPT_DVD_PlusRW:
                        text = PelvaNia.Properties.Resources.RcsMPT_DVDPRW;
                        break;
                    case MediaPhysicalType.Px_MPT_DVD_PlusR_DL:
                        text = PelvaNia.Properties.Resources.RcsMPT_DVDPR9;
                        break;

                    case MediaPhysicalType.Px_MPT_DVDRAM:
                        text = PelvaNia.Properties.Resources.RcsMPT_DVDRAM;
                        break;

                    case MediaPhysicalType.Px_MPT_HD_DVD_R:
                        text = PelvaNia.Properties.Resources.RcsMPT_HDDVDR;
                        break;
                    case MediaPhysicalType.Px_MPT_HD_DVD_R_DL:
                        text = PelvaNia.Properties.Resources.RcsMPT_HDDVDRDL;
                        break;
                    case MediaPhysicalType.Px_MPT_HD_DVD_ROM:
                        text = PelvaNia.Properties.Resources.RcsMPT_HDDVDROM;
                        break;

                    case MediaPhysicalType.Px_MPT_BD_R:
                        text = PelvaNia.Properties.Resources.RcsMPT_BDR;
                        break;
                    case MediaPhysicalType.Px_MPT_BD_RE:
                        text = PelvaNia.Properties.Resources.RcsMPT_BDRE;
                        break;
                    case MediaPhysicalType.Px_MPT_BD_ROM:
                        text = PelvaNia.Properties.Resources.RcsMPT_BDROM;
                        break;

                    default:
                        text = PelvaNia.Properties.Resources.RcsMPT_UNKNOWN;
                        break;

                }
            }

            return (text);
        }

        public static string GetDiscLogicalType(DiscPx disc)
        {
            string text = string.Empty;
            if (disc != null)
            {
                // Maps the logical format to a label. A null disc gives an empty string, and
                // unlisted values use the same unknown resource as GetDiscPhysicalType.
                switch (disc.LogicalType)
                {
                    case MediaLogicalType.Px_MLT_Blank:
                        text = PelvaNia.Properties.Resources.RcsMLT_BLANK;
                        break;
                    case MediaLogicalType.Px_MLT_None:
                        text = PelvaNia.Properties.Resources.RcsMLT_NONE;
                        break;
                    case MediaLogicalType.Px_MLT_Data:
                        text = PelvaNia.Properties.Resources.RcsMLT_DATA;
                        break;
                    case MediaLogicalType.Px_MLT_DataAppendable:
                        // An appendable data disc with no free space is reported as plain data, so
                        // a full disc is never labelled appendable.
                        text = (disc.Free != 0) ? PelvaNia.Properties.Resources.RcsMLT_DATAAPPENDABLE : PelvaNia.Properties.Resources.RcsMLT_DATA;
                        break;
                    case MediaLogicalType.Px_MLT_Audio:
                        text = PelvaNia.Properties.Resources.RcsMLT_AUDIO;
                        break;
                    case MediaLogicalType.Px_MLT_CDExtra:
                        text = PelvaNia.Properties.Resources.RcsMLT_CDEXTRA;
                        break;
                    case MediaLogicalType.Px_MLT_MixedMode:
                        text = PelvaNia.Properties.Resources.RcsMLT_MIXEDMODE;
                        break;
                    case MediaLogicalType.Px_MLT_PhotoCD:
                        text = PelvaNia.Properties.Resources.RcsMLT_PHOTOCD;
                        break;
                    case MediaLogicalType.Px_MLT_PhotoCDPortfolio:
                        text = PelvaNia.Properties.Resources.RcsMLT_PHOTOCDPORTFOLIO;
                        break;
                    case MediaLogicalType.Px_MLT_CDI:
                        text = PelvaNia.Properties.Resources.RcsMLT_CDI;
                        break;
                    case MediaLogicalType.Px_MLT_PlayStation:
                        text = PelvaNia.Properties.Resources.RcsMLT_PLAYSTATION;
                        break;
                    case MediaLogicalType.Px_MLT_VideoCD:
                        text = PelvaNia.Properties.Resources.RcsMLT_VIDEOCD;
                        break;
                    case MediaLogicalType.Px_MLT_DvdAudio:
                        text = PelvaNia.Properties.Resources.RcsMLT_DVDAUDIO;
                        break;
                    case MediaLogicalType.Px_MLT_DvdVideo:
                        text = PelvaNia.Properties.Resources.RcsMLT_DVDVIDEO;
                        break;
                    case MediaLogicalType.Px_MLT_OtherMixedMode:
                        text = PelvaNia.Properties.Resources.RcsMLT_OTHERMIXEDMODE;
                        break;
                    case MediaLogicalType.Px_MLT_OldEnhancedCD:
                        text = PelvaNia.Properties.Resources.RcsMLT_OLDENHANCEDCD;
                        break;
                    case MediaLogicalType.Px_MLT_DvdVR:
                        text = PelvaNia.Properties.Resources.RcsMLT_DVDVR;
                        break;
                    case MediaLogicalType.Px_MLT_DvdStream:
                        text = PelvaNia.Properties.Resources.RcsMLT_DVDSTREAM;
                        break;
                    case MediaLogicalType.Px_MLT_Other:
                        text = PelvaNia.Properties.Resources.RcsMLT_OTHER;
                        break;
                    case MediaLogicalType.Px_MLT_PacketMedia:
                        text = PelvaNia.Properties.Resources.RcsMLT_PACKET;
                        break;
                    case MediaLogicalType.Px_MLT_Backup:
                        text = PelvaNia.Properties.Resources.RcsMLT_BACKUP;
                        break;
                    case MediaLogicalType.Px_MLT_DLAWritable:
                        text = PelvaNia.Properties.Resources.RcsMLT_DLAWRITABLE;
                        break;
                    default:
                        text = PelvaNia.Properties.Resources.RcsMPT_UNKNOWN;
                        break;
                }
            }

            return (text);
        }

        public static string GetDiscClosedOrOpen(DiscPx disc)
        {
            string text = string.Empty;
            if (disc != null)
            {
                // Blank, DLA-writable and packet-written media get no closed or open label and
                // return an empty string.
                if (disc.LogicalType == MediaLogicalType.Px_MLT_Blank ||
                    disc.LogicalType == MediaLogicalType.Px_MLT_DLAWritable ||
                    disc.LogicalType == MediaLogicalType.Px_MLT_PacketMedia)
                { /* no need for for a data type media */}
                else
                {
                    // Every other logical type is called closed when Free is zero and open
                    // otherwise, the same free-space test used for the appendable label.
                    text = (disc.Free == 0) ? PelvaNia.Properties.Resources.RcsClosed : PelvaNia.Properties.Resources.RcsOpen;
                }
            }

            return (text);
        }

        public static string GetDiscMulti(DiscPx disc)
        {
            string text = string.Empty;
            if (disc != null)
            {
                // DLA-writable and packet media never get a multi label. For other media, zero or
                // one track also gives an empty string.
                if (disc.LogicalType == MediaLogicalType.Px_MLT_DLAWritable ||
                    disc.LogicalType == MediaLogicalType.Px_MLT_PacketMedia)
                { /* disc types where this doesn't make sense */}
                else if (disc.TrackCount > 1)
                {
                    // More than one track is reported as multi-border on a DVD and as
                    // multi-session otherwise.
                    if (disc.DVD)
                        text = PelvaNia.Properties.Resources.RcsMultiBorder;
                    else
                        text = PelvaNia.Properties.Resources.RcsMultiSession;
                }
            }

            return (text);
        }

        public static string GetDiscIsErasable(DiscPx disc)
        {
            string text = string.Empty;
            if (disc != null)
            {
                // Returns the erasable label only when the disc reports Erasable, otherwise an
                // empty string so the piece is skipped.
                if (disc.Erasable)
                    text = PelvaNia.Properties.Resources.RcsErasable;
            }

            return (text);
        }

        public static string GetDiscAtOnce(DiscPx disc)
        {
            string text = string.Empty;
            if (disc != null)
            {
                // Blank discs get no recording-mode label. Other discs get track-at-once or
                // disc-at-once, and any other RecordType value gives an empty string.
                if (disc.LogicalType != MediaLogicalType.Px_MLT_Blank)
                {
                    if (disc.AtOnceType == RecordType.Px_TrackAtOnce)
                        text = PelvaNia.Properties.Resources.RcsTrackAtOnce;
                    else if (disc.AtOnceType == RecordType.Px_DiscAtOnce)
                        text = PelvaNia.Properties.Resources.RcsDiscAtOnce;
                }
            }

            return (text);
        }
        public static bool GetDiscHasAudioTracks(MediaLogicalType mediaType)
        {
            bool hasAudio = false;
            // True for the three logical types that carry audio tracks: pure audio, CD Extra and
            // mixed mode.
            if (mediaType == MediaLogicalType.Px_MLT_Audio ||
                mediaType == MediaLogicalType.Px_MLT_CDExtra ||
                mediaType == MediaLogicalType.Px_MLT_MixedMode)
                hasAudio = true;

            return (hasAudio);
        }

        public static bool GetDiscHasAudioAndData(MediaLogicalType mediaType)
        {
            bool hasAudioAndData = false;
            // True only for CD Extra and mixed mode, a subset of GetDiscHasAudioTracks, since pure
            // audio discs carry no data.
            if (mediaType == MediaLogicalType.Px_MLT_CDExtra ||
                mediaType == MediaLogicalType.Px_MLT_MixedMode)
                hasAudioAndData = true;

            return (hasAudioAndData);
        }

        public static string GetSenseError(TaskErrorPx taskInError)
        {
            StringBuilder text = new StringBuilder();

            try
            {
                // Each SCSI value is printed as hexadecimal padded to at least two digits,
                // followed by a newline. Sense 5 with ASC 0x24, for example, starts "Sense: 05
                // ASC: 24". A null task skips this line, and only the version list is returned.
                if (taskInError != null)
                    text.AppendFormat("Sense: {0:X2}  ASC: {1:X2}  ASCQ: {2:X2} (Command {3:X2}){4}", taskInError.Sense, taskInError.ASC, taskInError.ASCQ, taskInError.Command, Environment.NewLine);

                string versionString = GetPxDllsVersionString();
                if (!string.IsNullOrEmpty(versionString))
                {
                    // The dashed divider is written only when a sense line precedes the version
                    // list. Each version entry starts with its own newline, so the entries appear
                    // on the lines after it.
                    if (text.Length != 0)
                        text.Append("-------------------------------------------------------");

                    text.Append(versionString);
                }

            }
            catch (Exception e)
            {
                // Errors are logged and whatever text was built before the failure is still
                // returned.
                UTrace.TraceOut.Error(e);

            }


            return (text.ToString());
        }

        public static string GetPxDllsVersionString()
        {
            StringBuilder text = new StringBuilder();

            // Looks first for px.dll in the PX Storage Engine folder under Common Program Files
            // and otherwise tries the System folder. If neither folder holds px.dll, the result is
            // an empty string.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "PX Storage Engine");
            if (!File.Exists(Path.Combine(path, "px.dll")))
                path = Environment.GetFolderPath(Environment.SpecialFolder.System);

            if (File.Exists(Path.Combine(path, "px.dll")))
            {
    	        DirectoryInfo directory = new DirectoryInfo(path);
                if (directory != null)
                {
                    // The pattern also matches px.dll itself, so that file is always listed along
                    // with every other px*.dll file in the chosen folder, in the order GetFiles
                    // returns them.
                    FileInfo[] files = directory.GetFiles("px*.dll");

                    FileVersionInfo versionInfo = null;
                    foreach (FileInfo file in files)
                    {
                        versionInfo = FileVersionInfo.GetVersionInfo(file.FullName);
                        // Each entry starts with a newline and has the form "name: version". A
                        // file without version information has a null FileVersion, which
                        // AppendFormat writes as empty.
                        text.AppendFormat("{0}{1}: {2}", Environment.NewLine, file.Name, versionInfo.FileVersion);
                    }
                }
            }

            return (text.ToString());
        }
    }
}
