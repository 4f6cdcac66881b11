/*
 * Decides whether the disc in a recorder fits a requested kind of media, and asks the user to
 * insert, erase or format a disc. It also locks and unlocks drive paths around tray actions.
 * PromptForMediaHelper reads the disc from the drive and sets a warning note for CD-ROMs. It then
 * walks a flag-driven else-if chain that either chooses an "insert blank ..." message or marks the
 * disc as erasable. If the user cancels at the erase step, the drive is ejected and the helper
 * calls itself again. TryLockPath must succeed before HandleEjectButtonClick touches the tray, and
 * the path is unlocked again afterwards.
 */
using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using RCEngineLib;
using PelvaNia;
using PelvaNia.Framework;
using Valletra.PluginFramework;

using Valletra.RCPlugin.RcBurnSupport.Properties;
using static PelvaNia.Properties.Resources;

namespace Valletra.RCPlugin.RcBurnSupport
{
    public static class CommonBurnDlg
    {

        /// <summary>
        /// Passes an empty custom text, so the message shown is the one the helper chooses for
        /// MediaNeeded and fills with the drive description.
        /// </summary>
        public static System.Windows.MessageBoxResult PromptForMedia(TaskUI taskUI, DrivePx drive, NeedMediaType MediaNeeded)
        {
            return PromptForMediaWithText(taskUI, drive, "", MediaNeeded);
        }

        /// <summary>
        /// A non-empty CustomText replaces the helper's chosen message, but only on the path that
        /// asks for a blank disc to be inserted. The other prompts always use their own resource
        /// text.
        /// </summary>
        public static System.Windows.MessageBoxResult PromptForMediaWithText(TaskUI taskUI, DrivePx drive, string CustomText, NeedMediaType MediaNeeded)
        {
            return PromptForMediaHelper(taskUI, drive, CustomText, MediaNeeded, false);
        }

        /// <summary>
        /// Helper to prompt if media is valid or if disc needs to be eject for user to insert media
        /// </summary>
        /// <param name="drive">Drive in question</param>
        /// <param name="MediaNeeded">Filter to specify media requirement on the inserted media</param>
        /// <param name="bForceMediaInvalid">Invalidate the media GUID to allow testing for pass thru option</param>
        /// <returns>the result of the prompt shown to the user</returns>
        private static System.Windows.MessageBoxResult PromptForMediaHelper(TaskUI taskUI, DrivePx drive, string CustomText, NeedMediaType MediaNeeded, bool bForceMediaInvalid)
        {
            // Cancel is the default. It is returned when the drive is unavailable, when no branch
            // shows a prompt, and when an exception is caught before any prompt is answered.
            System.Windows.MessageBoxResult Peek = System.Windows.MessageBoxResult.Cancel;
            try
            {
                string strPath;
                // An unavailable drive ends the prompt at once with Cancel and shows nothing.
                if (false == drive.IsAvailable(out strPath))
                {
                    return Peek;
                }
                // check if disc or tray is empty
                DiscInfoType emDiscInfoType = 0;
                DiscPx discPx = new DiscPxClass();
                if (false == bForceMediaInvalid)
                {
                    // Only a normal call reads the current disc from the drive. A forced re-check
                    // uses a freshly constructed DiscPxClass instead of querying the drive.
                    discPx = drive.get_Disc(emDiscInfoType);
                }
                else
                {
                    // if test forcing
                    discPx = new DiscPxClass();
                }
                // strInvalid is only shown in the final branch, as an extra line under the prompt,
                // and only when the disc reports Valid and Blank.
                string strInvalid = "";
                // A valid CD-ROM whose logical type is unknown or mixed mode gets the "disc
                // invalid" note. This is tested before the blank-media check, so that note wins.
                if (discPx.Valid && discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeCdRom &&
                    (discPx.LogicalType == MediaLogicalType.MediaLogicalTypeUnknown || discPx.LogicalType == MediaLogicalType.MediaLogicalTypeMixedMode))
                {
                    strInvalid = RcsDiscInvalid + "\n";
                }
                else if (discPx.Valid && (MediaNeeded & NeedMediaType.NeedMediaTypeBlank) > 0)
                {

                    // Any logical type other than Unknown or Blank means the disc already holds
                    // data.
                    if (discPx.LogicalType != MediaLogicalType.MediaLogicalTypeUnknown &&
                        discPx.LogicalType != MediaLogicalType.MediaLogicalTypeBlank)
                    {
                        strInvalid = RcsDiscNotBlank + " ";
                    }
                }

                bool isBlank = false;
                string strMessage = "";

                // if it's the wrong type of media, or not the media that we can write to
                if (discPx.Valid && !discPx.RWCompatible)
                {
                    // The RW-compatibility check comes before every MediaNeeded flag. A valid but
                    // incompatible disc is always ejected, and the user gets an OK/Cancel warning.
                    strMessage = RcsHSCDRW;
                    drive.Eject(false);
                    Peek = // MessageBoxButton.OKCancel
                        PluginMgr.Current.ShowMessageBox(taskUI, strMessage,
                        MessageBoxButton.OKCancel, MessageBoxImage.Warning);
                }
                else if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlank) > 0)
                {

                    // default is no, true means yes
                    isBlank = false;
                    // These two flags sort the inserted DVD by family: minus-format disc types
                    // (-R, -RW, -R9) versus plus-format types (+R, +RW, +R9). They only read the
                    // disc's physical type.
                    bool isDDRDriveButNotBDMedia = (discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeDVDMinusR || discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeDVDMinusRW || discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeDVDMinusR9);
                    bool isDDRWDriveButNotBDMedia = (discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeDVDPlusR || discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeDVDPlusRW || discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeDVDPlusR9);

                    // A drive counts as supporting a family if SupportedMedia has any one of that
                    // family's three bits.
                    bool bSupportsDDR = ((0 != (drive.SupportedMedia & MediaPhysicalTypes.MediaPhysicalTypesMinusR)) ||
                                         (0 != (drive.SupportedMedia & MediaPhysicalTypes.MediaPhysicalTypesMinusRW)) ||
                                         (0 != (drive.SupportedMedia & MediaPhysicalTypes.MediaPhysicalTypesMinusR9)));

                    bool bSupportsDDRW = ((0 != (drive.SupportedMedia & MediaPhysicalTypes.MediaPhysicalTypesPlusR)) ||
                                         (0 != (drive.SupportedMedia & MediaPhysicalTypes.MediaPhysicalTypesPlusRW)) ||
                                         (0 != (drive.SupportedMedia & MediaPhysicalTypes.MediaPhysicalTypesPlusR9)));


                    // Example: a DVD-RW disc in a drive whose SupportedMedia has only plus bits
                    // gives isDDRDriveButNotBDMedia true and bSupportsDDR false. The message is
                    // then built with "-" and "+" and the drive description. The opposite mismatch
                    // swaps the two signs.
                    if (isDDRDriveButNotBDMedia && !bSupportsDDR)
                    {
                        strMessage = Resources.BurnSupport_MMC4_NeedPlusDiscFormat("-", "+", drive.Description);
                    }
                    else if (isDDRWDriveButNotBDMedia && !bSupportsDDRW)
                    {
                        strMessage = Resources.BurnSupport_MMC4_NeedPlusDiscFormat("+", "-", drive.Description);
                    }
                    // blank CD needed
                    else if ((MediaNeeded & NeedMediaType.NeedMediaTypeMediaCdr) > 0)
                    {
                        // CD erasable is defined as CDRW
                        if (discPx.Valid && discPx.Erasable)
                        {
                            isBlank = true;
                        }
                        else
                        {
                            strMessage = RcsInsertBlankDisc;
                        }
                    }
                    // blank CD DataMedia needed
                    else if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankDataCdr) > 0)
                    {
                        // Erasable media must be blank data
                        if (discPx.Erasable && !discPx.DVD && !discPx.BD)
                        {
                            isBlank = true;
                        }
                        else
                        {
                            // The literal "{0}" is passed as the format argument, so the
                            // placeholder survives into strMessage. AppendFormat fills it later
                            // with the drive description. Every other RcsInsert...Format call in
                            // this chain does the same.
                            strMessage = RcsInsertBlankFormat("CD", "{0}");
                        }
                    }
                    // blank dvd data
                    else if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankDataDvd1) > 0)
                    {
                        // Only an erasable DVD9 disc is accepted here. Otherwise the message names
                        // +R DL, -R DL or the generic DL form, depending on which DVD family flag
                        // is also set.
                        if (discPx.Valid && discPx.Erasable && discPx.DVD9)
                        {
                            isBlank = true;
                        }
                        else if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankDataDvdPlusR) > 0)
                        {
                            strMessage = (RcsInsertBlankFormat("DVD+R DL", "{0}"));
                        }
                        else if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankDataDvdMinusR) > 0)
                        {
                            strMessage = (RcsInsertBlankFormat("DVD-R DL", "{0}"));
                        }
                        else
                        {
                            strMessage = (RcsInsertBlankFormat("DVD R DL", "{0}"));
                        }
                    }
                    // blank dvd video
                    else if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankVideo) > 0 && (MediaNeeded & NeedMediaType.NeedMediaTypeDvdRam) > 0)
                    {
                        // Erasable media must be DVD
                        if (discPx.Valid && discPx.Erasable && discPx.DVD)
                        {
                            isBlank = true;
                        }
                        else
                        {
                            strMessage = (RcsInsertBlankFormat("DVD RW", "{0}"));
                        }
                    }
                    // blank dvd plsr
                    else if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankDataDvdPlusR) > 0)
                    {
                        // audio disc
                        if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankAudioCdr) > 0)
                        {
                            strMessage = (RcsInsertBlankAODiscFormat("DVD+R", "{0}"));
                        }
                        else if ((MediaNeeded & NeedMediaType.NeedMediaTypeDvdRam) > 0)
                        {
                            if (discPx.Valid && discPx.Erasable && discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeDVDPlusRW)
                            {
                                isBlank = true;
                            }
                            else
                            {
                                strMessage = (RcsInsertBlankFormat("DVD+RW", "{0}"));
                            }
                        }
                        else
                        {
                            if (discPx.Valid && discPx.Erasable && discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeDVDPlusRW)
                            {
                                isBlank = true;
                            }
                            else
                            {
                                strMessage = (RcsInsertBlankFormat("DVD+R/RW", "{0}"));
                            }
                        }
                    }
                    // blank dvd- family handle -r
                    else if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankDataDvdMinusR) > 0)
                    {
                        // This mirrors the DVD+ branch for the minus family, accepting only an
                        // erasable DVD-RW.
                        if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankAudioCdr) > 0)
                        {
                            strMessage = (RcsInsertBlankAODiscFormat("DVD-R", "{0}"));
                        }
                        else if ((MediaNeeded & NeedMediaType.NeedMediaTypeDvdRam) > 0)
                        {
                            if (discPx.Valid && discPx.Erasable && discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeDVDMinusRW)
                            {
                                isBlank = true;
                            }
                            else
                            {
                                strMessage = (RcsInsertBlankFormat("DVD-RW", "{0}"));
                            }
                        }
                        else
                        {
                            if (discPx.Valid && discPx.Erasable && discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeDVDMinusRW)
                            {
                                isBlank = true;
                            }
                            else
                            {
                                strMessage = (RcsInsertBlankFormat("DVD-R/RW", "{0}"));
                            }
                        }
                    }
                    else if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankAudioCdr) > 0 || ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankVideoCdr) > 0 && (MediaNeeded & NeedMediaType.NeedMediaTypeBlankVideoDvd) > 0))
                    {
                        strMessage = (RcsInsertBlankAODiscFormat("DVD R", "{0}"));
                    }
                    else if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankVideoCdr) > 0)
                    {
                        // A video CD request shows the DVD-R message only when a valid CD-ROM is
                        // inserted; anything else is reported as not supported. The video DVD
                        // branch below works the same way but shows the DVD+R message.
                        if (discPx.Valid && discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeCdRom)
                        {
                            strMessage = (RcsInsertBlankAODiscFormat("DVD-R", "{0}"));
                        }
                        else
                        {
                            strMessage = RcsNotSupported;
                        }
                    }
                    else if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankVideoDvd) > 0)
                    {
                        if (discPx.Valid && discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeCdRom)
                        {
                            strMessage = (RcsInsertBlankAODiscFormat("DVD+R", "{0}"));
                        }
                        else
                        {
                            strMessage = RcsNotSupported;
                        }
                    }
                    // blank dvd video
                    else if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankVideo) > 0)
                    {
                        // Erasable media can't be CD
                        if (discPx.Valid && discPx.Erasable && discPx.DVD)
                        {
                            isBlank = true;
                        }
                        else
                        {
                            strMessage = (RcsInsertBlankAODiscFormat("DVD", "{0}"));
                        }
                    }
                    // blank BD-R/RE
                    else if (((MediaNeeded & NeedMediaType.NeedMediaTypeBlankBd) > 0) || (((MediaNeeded & NeedMediaType.NeedMediaTypeBlankBdR)>0) && ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankBdRe)>0)))
                    {
                        if (discPx.Valid && discPx.Erasable && (discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeBdRe))
                        {
                            isBlank = true;
                        }
                        else
                        {
                            strMessage = RcsInsertBlankFormat("BD-R/RE", "{0}");
                        }
                    }
                    // blank BD-R
                    else if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankBdR) > 0)
                    {
                        // A BD-R-only request never accepts the inserted disc and always asks for
                        // a new one.
                        strMessage = RcsInsertBlankFormat("BD-R", "{0}");
                    }
                    // blank BD-RE
                    else if ((MediaNeeded & NeedMediaType.NeedMediaTypeBlankBdRe) > 0)
                    {
                        if (discPx.Valid && discPx.Erasable && (discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeBdRe))
                        {
                            isBlank = true;
                        }
                        else
                        {
                            strMessage = RcsInsertBlankFormat("BD-RE", "{0}");
                        }
                    }
                    else
                    {
                        // No blank-media flag combination matched, so the request is reported as
                        // not supported.
                        strMessage = RcsNotSupported;
                    }
                    // An erasable disc was found, so the user is asked whether to wipe it rather
                    // than to insert another disc.
                    if (isBlank)
                    {
                        // does rw needs to be formatted, or does it need to show the question
                        bool bCallFormat = false;
                        // Formatting is chosen only for a DVD-RW disc when the IsFormatted flag is
                        // set. Every other erasable disc gets the erase question.
                        if ((MediaNeeded & NeedMediaType.NeedMediaTypeIsFormatted) > 0 && discPx.PhysicalType == MediaPhysicalType.MediaPhysicalTypeDVDMinusRW)
                        {
                            bCallFormat = true;
                        }
                        if (bCallFormat)
                        {
                            strMessage = RcsFormatNonBlankDVDRW;
                        }
                        else
                        {
                            strMessage = RcsFormatNonBlankCDRWFormat(Environment.NewLine);
                        }
                        //erase media question
                        Peek = // MessageBoxButton.YesNo
                                PluginMgr.Current.ShowMessageBox(taskUI, strMessage, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        // support rw flag means no erase
                        if ((MediaNeeded & NeedMediaType.NeedMediaTypeEraseOption) > 0)
                        {
                            if (System.Windows.MessageBoxResult.Yes == Peek)
                            {
                                Peek = MessageBoxResult.OK;
                            }
                            else
                            {
                                Peek = MessageBoxResult.Cancel;
                            }
                        }
                        // yes result here means the user wants to erase
                        else if (System.Windows.MessageBoxResult.Yes == Peek)
                        {
                            //erase media here
                            DiscToolsDlg dlg;
                            // The tool dialog performs the format or erase chosen above, and its
                            // result decides what is returned.
                            if (bCallFormat)
                            {
                                dlg = new DiscToolsDlg(taskUI,drive, ToolTaskType.DvdFormat);
                            }
                            else
                            {
                                dlg = new DiscToolsDlg(taskUI,drive, ToolTaskType.Erase);
                            }
                            dlg.ShowDialog();
                            // Any result other than NoError or UserCancelled shows one of two
                            // error boxes, IncompatibleMedia or a general erase error. The OK from
                            // that box is then replaced with Cancel. NoError and UserCancelled
                            // both yield OK.
                            if (DiscToolsDlgResult.NoError != dlg.DiscToolsDlgResult && DiscToolsDlgResult.UserCancelled != dlg.DiscToolsDlgResult)
                            {
                                if (dlg.DiscToolsDlgResult == DiscToolsDlgResult.IncompatibleMedia)
                                {
                                    Peek = // MessageBoxButton.OK
                                        PluginMgr.Current.ShowMessageBox(taskUI, RcsErrIncompatibleMedia,
                                        MessageBoxButton.OK, MessageBoxImage.Error);
                                }
                                else
                                {
                                    Peek = // MessageBoxButton.OK
                                        PluginMgr.Current.ShowMessageBox(taskUI, RcsErrErase,
                                        MessageBoxButton.OK, MessageBoxImage.Error);
                                }
                                Peek = MessageBoxResult.Cancel;
                            }
                            else
                            {
                                Peek = MessageBoxResult.OK;
                            }
                        }
                        else
                        {
                            Peek = MessageBoxResult.Cancel;
                        }
                        // Every Cancel from the erase step ejects the drive and re-enters the
                        // helper with bForceMediaInvalid set. The recursion returns whatever that
                        // second prompt gives.
                        if (Peek == MessageBoxResult.Cancel) // Discontinue if user pressed Cancel
                        {
                            drive.Eject(false);
                            return PromptForMediaHelper(taskUI, drive, CustomText, MediaNeeded, true); // Force it to re-check media
                        }
                    }
                    else
                    {
                        // determine the display text
                        StringBuilder sb = new StringBuilder();
                        // With no custom text, strMessage is used as a format string. The drive
                        // description fills its "{0}" placeholder.
                        if (string.IsNullOrEmpty(CustomText))
                        {
                            sb.AppendFormat(strMessage, drive.Description);
                        }
                        else
                        {
                            sb.Append(CustomText);
                        }
                        // The drive is ejected before the OK/Cancel box, so the tray is open while
                        // the user is asked to insert a disc.
                        drive.Eject(false);
                        Peek = // MessageBoxButton.OKCancel
                            PluginMgr.Current.ShowMessageBox(taskUI, sb.ToString(),
                            MessageBoxButton.OKCancel, MessageBoxImage.Information);
                    }
                }
                else if ((MediaNeeded & NeedMediaType.NeedMediaTypeRequestInsertFinalizeAppend) > 0)
                {
                    // prompt user to eject any media
                    drive.Eject(false);

                    Peek = // MessageBoxButton.OKCancel
                        PluginMgr.Current.ShowMessageBox(taskUI, RcsInsertFinalizeAppendMedia,
                        MessageBoxButton.OKCancel, MessageBoxImage.Information);
                }
                else if ((MediaNeeded & NeedMediaType.NeedMediaTypeRequestWriteable) > 0)
                {
                    // prompt user to eject any media
                    drive.Eject(false);

                    Peek = // MessageBoxButton.OKCancel
                        PluginMgr.Current.ShowMessageBox(taskUI, RcsInsertEraseFormat(drive.Description),
                        MessageBoxButton.OKCancel, MessageBoxImage.Information);
                }
                else if ((NeedMediaType.NeedMediaTypeRequestAppend & MediaNeeded) > 0)
                {
                    drive.Eject(false);

                    Peek = // MessageBoxButton.OKCancel
                        PluginMgr.Current.ShowMessageBox(taskUI, RcsInsertDataAppendMedia,
                        MessageBoxButton.OKCancel, MessageBoxImage.Information);
                }
                else
                {
                    // determine the display text
                    StringBuilder sb = new StringBuilder();
                    // A valid blank disc gets the "insert non-blank media" text; any other state
                    // gets the plain "insert disc" text.
                    if (discPx.Valid && discPx.Blank)
                    {
                        sb.Append(RcsInsertNoBlankMediaFormat(drive.Description));
                    }
                    else
                    {
                        sb.Append(RcsInsertDiscFormat(drive.Description));
                    }

                    // prompt user to eject
                    drive.Eject(false);

                    // The strInvalid note from the start is added on its own line only when the
                    // disc is also valid and blank.
                    if (discPx.Valid && discPx.Blank && !string.IsNullOrEmpty(strInvalid))
                    {
                        sb.AppendLine();
                        sb.Append(strInvalid);
                    }
                    Peek = // MessageBoxButton.OKCancel
                        PluginMgr.Current.ShowMessageBox(taskUI, sb.ToString(),
                        MessageBoxButton.OKCancel, MessageBoxImage.Information);
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and not rethrown. The caller receives the last value Peek
                // held, which may be the answer to a box shown before the failure.
                UTrace.TraceOut.Error(e);
            }
            // if no return statement was called use default
            return Peek;
        }

        /// <summary>
        /// Returns true only when all three references are non-null and PathLocker grants the lock
        /// for this task. A missing reference returns false without setting any error state. A
        /// caller that gets true owns the lock and must call UnlockPath.
        /// </summary>
        public static bool TryLockPath(DrivePx drive, RcTaskUI taskUI)
        {
            bool bReturn = false;
            if (null != taskUI && null != taskUI.TaskInfo && null != drive)
            {
                string strLockingTask = string.Empty;
                // When the lock is refused, LockPath fills strLockingTask with the key of the task
                // that holds the path. That key is used below to look up the task's display name.
                if (!PathLocker.LockPath(taskUI.TaskInfo.Key, drive.Path, ref strLockingTask))
                {
                    string strDrive = drive.GetDescription(PluginMgr.Current.Language);
                    string strTaskName = PluginMgr.Current.TaskList[strLockingTask].DisplayName;
                    string strError = PelvaNia.Properties.Resources.RcsInUseByFormat(strDrive, strTaskName);
                    // The error data is reset before it is filled, so no buttons or text from an
                    // earlier error carry over. Setting TaskUIState last shows the Retry/Cancel
                    // error with the drive and task names.
                    taskUI.ErrorData.Reset();
                    taskUI.ErrorData.ErrorButtons = ErrorButtons.RetryCancel;
                    taskUI.ErrorData.Text = strError;
                    taskUI.TaskUIState = TaskUIState.ErrorOccurred;
                }
                else
                {
                    bReturn = true;
                }
            }
            return bReturn;
        }

        /// <summary>
        /// Toggles the tray while the drive path is locked for this task. A failed lock shows the
        /// in-use error from TryLockPath and leaves the tray as it is.
        /// </summary>
        public static void HandleEjectButtonClick(DrivePx drive, RcTaskUI task)
        {
            if (null == drive) return;

            if (!TryLockPath(drive, task))
            {
                return;
            }
            if (TrayStateType.TrayStateClosed == drive.TrayState)
            {
                drive.Eject(false);
            }
            else if(TrayStateType.TrayStateOpen == drive.TrayState )
            {
                drive.Close(true);
            }
            // This releases the lock that TryLockPath took, using the same task key and drive
            // path.
            PathLocker.UnlockPath(task.TaskInfo.Key, drive.Path);
        }
    }
}
