/*
 * Declares the result codes and feature states, and the HomePermitsAPI class through which managed
 * callers run permission-to-launch checks, certificate processing, registration, updates and key
 * lookups. HomePermitsAPI holds no fields. Each method forwards its arguments to a static member
 * of Module1 and returns that member's result. Its behaviour, failure handling and any needed call
 * order therefore come from Module1.
 */
using System;
using System.Collections;

namespace HomePermitsManaged
{
    /// <summary>
    /// Values are not in declaration order, so a raw uint must be mapped by value. For example, 4
    /// is eTrialModeHasPermission and 1 is eTrialExpiredNoPermission. Each PTL_ name is an alias
    /// with the same value as an e-prefixed member, so one switch cannot list both as separate
    /// cases.
    /// </summary>
    public enum emHomePermitsReturnCode : uint
    {
        eApplicationHasPermission = 0,
        eTrialModeHasPermission = 4,
        eCorruptInstallationNoPermission = 3,
        eFailedEULA = 2,
        eTrialExpiredNoPermission = 1,
        eNoPrivilege = 5,
        PTL_Success = eApplicationHasPermission,
        PTL_InTrial_Expired = eTrialExpiredNoPermission,
        PTL_FailedEULA = eFailedEULA,
        PTL_CorruptInstall = eCorruptInstallationNoPermission,
        PTL_InTrial = eTrialModeHasPermission
    }

    public enum emLS_ReturnCode : uint
    {
        LS_NoError = 0,
        /// <summary>
        /// Implicit numbering continues from 0, so LS_UserCancel is 1 and LS_UnknownFailure is 2.
        /// </summary>
        LS_UserCancel,
        LS_UnknownFailure
    }

    public enum emMUI_ReturnCode : uint
    {
        MUI_NoError = 0,
        MUI_Error,
        /// <summary>
        /// Alias of MUI_NoError, value 0; MUI_Error (1) is the only other value.
        /// </summary>
        MUI_Success = MUI_NoError
    }
    public enum emSC_CookieReturnCode : uint
    {
        SC_NoError = 0,
        SC_Error
    }
    public enum emUpdatesReturnCode : uint
    {
        eUpdate_NoError = 0,
        /// <summary>
        /// Implicit numbering gives the four error members the values 1 through 4, in declaration
        /// order.
        /// </summary>
        eUpdate_Error_Install,
        eUpdate_Error_Certificate,
        eUpdate_Error_Registry,
        eUpdate_Error_Update,
        
    }
    public enum emFeatureEnabledState : uint
    {
        eFeatureDisabled=0,
        eFeatureEnabled=1,
        eFeatureHasActivation=2,
        /// <summary>
        /// Maximum uint value, kept well apart from the 0 to 2 states; FeatureEnabled below is an
        /// alias of eFeatureEnabled (1).
        /// </summary>
        eFeatureNotFound=0xFFFFFFFF,
        FeatureEnabled=eFeatureEnabled
    }

    public class HomePermitsAPI
    {
        public HomePermitsAPI() { }

        public int ProcessCertificatesManaged()
        {
            return Module1.ii();
        }   
        public int ReProcessCertificatesManaged()
        {
            return Module1.ik();
        }
        public unsafe int ProcessCertificatesInFolderManaged(String path)
        {
            // The path string goes through Module1.ja first, and that call's result, not the
            // string, is what Module1.ij receives.
            return Module1.ij(Module1.ja(path));
        }
        public int DispatchFactoryInstallManaged()
        {
            return Module1.il();
        }
        public unsafe int DispatchFactoryInstallInFolderManaged(String path)
        {
            // Same two-step pattern as the folder-certificate method, ending in Module1.im.
            return Module1.im(Module1.ja(path));
        }
        /// <summary>
        /// languages is a reference type, so Module1.GetUserLanguage can read or change the
        /// caller's list. langCode is ref, so after the call it holds whatever the callee left in
        /// it.
        /// </summary>
        public emMUI_ReturnCode GetUserLanguageManaged(ArrayList languages, ref ushort langCode)
        {
            return Module1.GetUserLanguage(languages, ref langCode);
        }
        /// <summary>
        /// The key object is passed straight through, so any change the callee makes to it is
        /// visible to the caller.
        /// </summary>
        public emHomePermitsReturnCode PermissionToLaunchManaged(String productId, bool showUI, IntPtr hwnd, ValletraKeyClass key, bool checkUpdates)
        {
            return Module1.PermissionToLaunch(productId, showUI, hwnd, key, checkUpdates);
        }
        public bool GetValueManaged(String certGuid, String name, ref String value)
        {
            return Module1.GetValue(certGuid, name, ref value);
        }
        public emFeatureEnabledState IsFeatureEnabledManaged(String feature)
        {
            return Module1.IsFeatureEnabled(feature);
        }
        public emLS_ReturnCode DoRegisterManaged(String productId, String language, IntPtr hwnd, bool force)
        {
            return Module1.DoRegister(productId, language, hwnd, force);
        }
        public emUpdatesReturnCode InvokeUpdateManaged(String productId, String language, bool background)
        {
            return Module1.InvokeUpdate(productId, language, background);
        }
        public bool IsRegisteredManaged(String productId)
        {
            return Module1.IsRegistered(productId);
        }
        public bool GetSuiteGUIDAndSuiteCDKeyManaged(String productId, ref String suiteGUID, ref String suiteCDKey)
        {
            return Module1.GetSuiteGUIDAndSuiteCDKey(productId, ref suiteGUID, ref suiteCDKey);
        }
        public bool GetCDKeyManaged(String productId, ValletraKeyClass key)
        {
            return Module1.GetCDKey(productId, key);
        }
        public int GetLocalGUIDsManaged(ArrayList guids)
        {
            return Module1.GetLocalGUIDs(guids);
        }
    }



}
