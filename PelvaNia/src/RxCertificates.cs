/*
 * Gives the application one static entry point to a licensing and permissions library, held in a
 * single API object created by the static constructor. Launch permission, certificate values,
 * feature flags, registration and update checks all pass through it, and most answers are cached
 * in static fields, with -1 or an empty string meaning not yet read. GetCertificateString needs
 * the local certificate GUID, and the boolean settings build on it. Several flags look first at
 * per-user registry preferences. Exceptions are logged and turned into default answers, and any
 * library call taking longer than one second is logged as an error instead of as info.
 */
using System;
using System.Collections;

namespace PelvaNia.Framework
{
	public static class RxCertificates
	{
		/// <summary>
		/// Product identifier passed to every product-specific library call: launch check,
		/// registration, updates, CD key and suite lookups.
		/// </summary>
		private const string _ProductID = "ValletraCentral_50";

		/// <summary>
		/// Stays null if construction in the static constructor throws.
		/// </summary>
		private static HomePermitsManaged.HomePermitsAPI _HomePermits = null;

		public enum LaunchException
		{
			None,
			CorruptInstall,
			FailedEULA,
			Expired,
			Trial
		};

		public enum TrialValue
		{
			NoTrial,
			InTrial,
			TrialExpired
		};

		static string _CDKey = string.Empty;
		static string _SuiteCDKey = string.Empty;
		static string _SuiteGUID = string.Empty;
		static string _CertificateGUID = string.Empty;
		static string _ThreeLetterWindowsLanguageName = string.Empty;
		static string _ProductName = string.Empty;
		/// <summary>
		/// For these int fields, -1 means not yet read, 1 means true and 0 means false.
		/// </summary>
		static int _CheckPermissionToLaunchEnabled = -1;
		static int _WinLCID = -1;
		/// <summary>
		/// Written only by CheckPermissionToLaunch; until that runs, TrialState reports NoTrial.
		/// </summary>
		static TrialValue _TrialState = TrialValue.NoTrial;
		static int _ForceOffline = -1;
		static int _ForceShutdown = -1;
		static int _ShowOnlineCategory = -1;
		static int _ShowActualWriteSpeed = -1;
		static int _ShowTouchPoint = -1;
		static int _UpdateManagerEnabled = -1;
		static int _WOCBuild = -1;
		static string _CDDBClientID = string.Empty;
		static string _CDDBClientTag = string.Empty;
		static int _GraceNoteMusicInformation = -1;
		static int _ShowFeedBack = -1;
		static int _ShowUEIP = -1;

		/// <summary>
		/// If construction fails, the error is only logged and the field stays null. Members that
		/// wrap their library calls in try/catch then fall back to their defaults.
		/// </summary>
		static RxCertificates()
		{
			try
			{
				_HomePermits = new HomePermitsManaged.HomePermitsAPI();
			}
			catch (Exception e)
			{
				UTrace.TraceOut.Error(e);
			}
		}

		/// <summary>
		/// Sends the certificate's language list to the library, which picks the language code. The
		/// default list "ENU" is used when no value comes back.
		/// </summary>
		public static System.UInt16 GetUserLanguage()
		{
			string defaultLanguage = "ENU";
			string languageList = GetCertificateString("RC_LanguageList", defaultLanguage);
			UTrace.TraceOut.Info(string.Format("Calling RxCertificates.GetCertificateString {0} Back", languageList));

			// Split keeps empty entries, so "ENU;DEU;" becomes "ENU", "DEU" and an empty string.
			string[] str = languageList.Split(';');
			// 1033 is both the starting value handed by ref and the value returned when the
			// library does not report success.
			System.UInt16 usLangCode = 1033;

			//convert to Arraylist
			ArrayList languageStrArrayList = new ArrayList();
			foreach (string languageStr in str)
			{
				languageStrArrayList.Add(languageStr);
			}

			if (HomePermitsManaged.emMUI_ReturnCode.MUI_Success == _HomePermits.GetUserLanguageManaged(languageStrArrayList, ref usLangCode))
			{
				UTrace.TraceOut.Info("Call GetUserLanguageManaged {0} Back", usLangCode);
				return usLangCode;
			}
			else
			{
				UTrace.TraceOut.Info("Call GetUserLanguageManaged {0} Failed", 1033);
				return 1033;
			}
		}

		/// <summary>
		/// retVal starts as CorruptInstall, so an exception thrown inside the try returns
		/// CorruptInstall. When the feature check is off, the library is never called and None is
		/// returned.
		/// </summary>
		public static LaunchException CheckPermissionToLaunch(bool checkForUpdates)
		{
			LaunchException retVal = LaunchException.CorruptInstall;

			if (!CheckPermissionToLaunchEnabled)
			{
				retVal = LaunchException.None;
			}
			else
			{
				try
				{
					HomePermitsManaged.ValletraKeyClass valletraKeyClass = new HomePermitsManaged.ValletraKeyClass();

					UTrace.TraceOut.Info("Calling HomePermits.PermissionToLaunchManaged");
					DateTime now = DateTime.Now;
					// The caller's checkForUpdates request is forwarded only when
					// UpdateManagerEnabled is true; otherwise false is passed.
					HomePermitsManaged.emHomePermitsReturnCode returnCode = _HomePermits.PermissionToLaunchManaged(_ProductID, true, IntPtr.Zero, valletraKeyClass, UpdateManagerEnabled ? checkForUpdates : false);
					TimeSpan timeSpan = DateTime.Now - now;
					if (timeSpan.TotalSeconds > 1)
					{
						UTrace.TraceOut.Error(string.Format("Returned from HomePermits.PermissionToLaunchManaged after {0} seconds", timeSpan.TotalSeconds));
					}
					else
					{
						UTrace.TraceOut.Info(string.Format("Returned from HomePermits.PermissionToLaunchManaged after {0} seconds", timeSpan.TotalSeconds));
					}

					// The key filled in by the launch check replaces any cached CD key. The trial
					// state is reset so that only the two trial codes below leave a trial value.
					_CDKey = valletraKeyClass.Key;
					_TrialState = TrialValue.NoTrial;
					switch (returnCode)
					{
						case HomePermitsManaged.emHomePermitsReturnCode.PTL_Success:
							{
								retVal = LaunchException.None;
							}
							break;
						case HomePermitsManaged.emHomePermitsReturnCode.PTL_CorruptInstall:
							{
								retVal = LaunchException.CorruptInstall;
							}
							break;
						case HomePermitsManaged.emHomePermitsReturnCode.PTL_FailedEULA:
							{
								retVal = LaunchException.FailedEULA;
							}
							break;
						case HomePermitsManaged.emHomePermitsReturnCode.PTL_InTrial_Expired:
							{
								_TrialState = TrialValue.TrialExpired;
								retVal = LaunchException.Expired;
							}
							break;
						case HomePermitsManaged.emHomePermitsReturnCode.PTL_InTrial:
							{
								_TrialState = TrialValue.InTrial;
								retVal = LaunchException.Trial;
							}
							break;
						// Any return code not listed here is treated as a corrupt install.
						default:
							{
								// Unknown returnCode
								retVal = LaunchException.CorruptInstall;
							}
							break;
					}
				}
				catch (Exception e)
				{
					UTrace.TraceOut.Error(e);
				}
			}

			return retVal;
		}

		/// <summary>
		/// Only the exact string "1" counts as true, so a stored "true" or "yes" reads as false. An
		/// empty or missing value falls back to the default, which is encoded as "1" or "0" for the
		/// round trip.
		/// </summary>
		public static bool GetCertificateBool(string certificateValue, bool defaultValue)
		{
			string retVal = GetCertificateString(certificateValue, defaultValue ? "1" : "0");
			return (retVal == "1");
		}

		/// <summary>
		/// The default is preloaded into the ref argument, so it survives when the library leaves
		/// the value untouched. The library call's return value is ignored; only the resulting
		/// string decides.
		/// </summary>
		public static string GetCertificateString(string certificateValue, string defaultValue)
		{
			string retVal = defaultValue;

			try
			{
				string valletraGUID = CertificateGUID;
				// Without a local certificate GUID, no lookup is made and the default is returned.
				if (!string.IsNullOrEmpty(valletraGUID))
				{
					DateTime now = DateTime.Now;
					_HomePermits.GetValueManaged(valletraGUID, certificateValue, ref retVal);
					TimeSpan timeSpan = DateTime.Now - now;
					if (timeSpan.TotalSeconds > 1)
					{
						UTrace.TraceOut.Error(string.Format("Returned from HomePermits.GetValueManaged({0}) after {1} seconds", certificateValue, timeSpan.TotalSeconds));
					}
					else
					{
						UTrace.TraceOut.Info(string.Format("Returned from HomePermits.GetValueManaged({0}) after {1} seconds", certificateValue, timeSpan.TotalSeconds));
					}
				}
				else
				{
					UTrace.TraceOut.Error("GetCertificateString: Unable to determine local CertificateGUID");
				}
			}
			catch (Exception e)
			{
				UTrace.TraceOut.Error(e);
			}

			// A null or empty result from the library also falls back to the default.
			if (string.IsNullOrEmpty(retVal))
			{
				retVal = defaultValue;
			}
			return retVal;
		}

		/// <summary>
		/// True only when the library reports FeatureEnabled; any other state or an exception gives
		/// false. Nothing is cached here.
		/// </summary>
		public static bool IsFeatureEnabled(string feature)
		{
			bool retVal = false;

			try
			{
				DateTime now = DateTime.Now;
				retVal = (_HomePermits.IsFeatureEnabledManaged(feature) == HomePermitsManaged.emFeatureEnabledState.FeatureEnabled);
				TimeSpan timeSpan = DateTime.Now - now;
				if (timeSpan.TotalSeconds > 1)
				{
					UTrace.TraceOut.Error(string.Format("Returned from HomePermits.IsFeatureEnabledManaged({0}) after {1} seconds", feature, timeSpan.TotalSeconds));
				}
				else
				{
					UTrace.TraceOut.Info(string.Format("Returned from HomePermits.IsFeatureEnabledManaged({0}) after {1} seconds", feature, timeSpan.TotalSeconds));
				}
			}
			catch (Exception e)
			{
				UTrace.TraceOut.Error(e);
			}

			return retVal;
		}

		/// <summary>
		/// Registration and update calls both send the UI language as a three-letter Windows name
		/// from ThreeLetterWinLangName.
		/// </summary>
		public static void Register(bool forceRegistration)
		{
			try
			{
				_HomePermits.DoRegisterManaged(_ProductID, ThreeLetterWinLangName, IntPtr.Zero, forceRegistration);
			}
			catch (Exception e)
			{
				UTrace.TraceOut.Error(e);
			}
		}

		public static void CheckForUpdates(bool runInBackground)
		{
			try
			{
				_HomePermits.InvokeUpdateManaged(_ProductID, ThreeLetterWinLangName, runInBackground);
			}
			catch (Exception e)
			{
				UTrace.TraceOut.Error(e);
			}
		}

		/// <summary>
		/// When no cached pair exists, the method treats every subkey name under the Certificates11
		/// machine key as a certificate GUID. It accepts the first certificate that supplies both a
		/// non-empty client ID and a non-empty tag. A certificate giving only one of them is
		/// discarded, so the ID and tag always come from the same certificate. If the registry key
		/// is missing, the exception path clears both values and returns false.
		/// </summary>
		public static bool GetCDDBClientIDandTag(out string clientID, out string clientTag)
		{
			bool retval = !string.IsNullOrEmpty(_CDDBClientID) && !string.IsNullOrEmpty(_CDDBClientTag);

			try
			{
				if (!retval)
				{
					Microsoft.Win32.RegistryKey valletraCertificates = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Valletra\\Certificates11");
					string[] productCertificates;
					using (valletraCertificates)
					{
						productCertificates = valletraCertificates.GetSubKeyNames();
					}

					string retrievedValue;
					foreach (string key in productCertificates)
					{
						retrievedValue = string.Empty;
						if (_HomePermits.GetValueManaged(key, "GracenoteClientID", ref retrievedValue) && !string.IsNullOrEmpty(retrievedValue))
						{
							_CDDBClientID = retrievedValue;
						}

						retrievedValue = string.Empty;
						if (_HomePermits.GetValueManaged(key, "GracenoteClientTag", ref retrievedValue) && !string.IsNullOrEmpty(retrievedValue))
						{
							_CDDBClientTag = retrievedValue;
						}

						if (!string.IsNullOrEmpty(_CDDBClientID) && !string.IsNullOrEmpty(_CDDBClientTag))
						{
							retval = true;
							break;
						}
						else
						{
							_CDDBClientID = string.Empty;
							_CDDBClientTag = string.Empty;
						}
					}
				}
			}
			catch (Exception e)
			{
				UTrace.TraceOut.Error(e);
				_CDDBClientID = string.Empty;
				_CDDBClientTag = string.Empty;
				retval = false;
			}

			clientID = _CDDBClientID;
			clientTag = _CDDBClientTag;

			return retval;
		}

		/// <summary>
		/// Creates a random GUID on first use and saves it to user settings, so later runs return
		/// the same value.
		/// </summary>
		public static string GracenoteUserID
		{
			get
			{
				if (string.IsNullOrEmpty(Properties.Settings.Default.GracenoteUsername))
				{
					Properties.Settings.Default.GracenoteUsername = Guid.NewGuid().ToString();
					Properties.Settings.Default.Save();
				}
				return Properties.Settings.Default.GracenoteUsername;
			}
		}

		/// <summary>
		/// Read from the registry on every call without caching. Only a DWORD value of 1 enables
		/// test mode; a string value or a missing key gives false.
		/// </summary>
		public static bool GracenoteTestSubmitMode
		{
			get
			{
				bool retVal = false;

				try
				{
					using (Microsoft.Win32.RegistryKey registry = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Valletra\CDDB"))
					if (registry != null)
					{
						object value = registry.GetValue("TestSubmit");
						if ((value != null) && (value is int))
						{
							retVal = ((int)value == 1);
							UTrace.TraceOut.Info(string.Format("Found CDDB TestSubmit value of {0}", retVal));
						}
					}
				}
				catch (Exception e)
				{
					UTrace.TraceOut.Error(e);
					retVal = false;
				}

				return retVal;
			}
		}

		/// <summary>
		/// Defaults to true when the library call throws.
		/// </summary>
		public static bool Registered
		{
			get
			{
				bool retVal = true;
				try
				{
					retVal = _HomePermits.IsRegisteredManaged(_ProductID);
				}
				catch (Exception e)
				{
					UTrace.TraceOut.Error(e);
				}

				return retVal;
			}
		}

		/// <summary>
		/// The title comes from the certificate once and is then cached. On every call the result
		/// is also written to the per-user ProductName preference, but only when the stored value
		/// differs; a missing value compares unequal and is written. CreateSubKey creates the key
		/// if it is absent.
		/// </summary>
		public static string ProductName
		{
			get
			{
				string retVal = "Valletra Creator 2010";
				try
				{
					if (string.IsNullOrEmpty(_ProductName))
					{
						_ProductName = GetCertificateString("Core_ApplicationTitleBarString", retVal);
					}
					if (!string.IsNullOrEmpty(_ProductName))
					{
						retVal = _ProductName;
					}

					using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Valletra\ValletraCentral50\Preference"))
					if (key != null)
					{
						string currentValue = key.GetValue("ProductName") as string;
						if (string.Compare(currentValue, retVal) != 0)
						{
							key.SetValue("ProductName", retVal);
						}
					}
				}
				catch (Exception e)
				{
					UTrace.TraceOut.Error(e);
				}
				return retVal;
			}
		}

		/// <summary>
		/// One library call returns both suite values. This getter caches them only when the CD key
		/// is non-empty, and it has no exception handling.
		/// </summary>
		public static string SuiteCDKey
		{
			get
			{
				if (string.IsNullOrEmpty(_SuiteCDKey))
				{
					string suiteGUID = string.Empty;
					string suiteCDKey = string.Empty;
					if (_HomePermits.GetSuiteGUIDAndSuiteCDKeyManaged(_ProductID, ref suiteGUID, ref suiteCDKey) && !string.IsNullOrEmpty(suiteCDKey))
					{
						_SuiteCDKey = suiteCDKey;
						_SuiteGUID = suiteGUID;
					}
				}

				return _SuiteCDKey;
			}
		}

		/// <summary>
		/// Uses the same library call as SuiteCDKey but caches only when the GUID is non-empty; the
		/// call is timed and logged the same way.
		/// </summary>
		public static string SuiteGUID
		{
			get
			{
				if (string.IsNullOrEmpty(_SuiteGUID))
				{
					string suiteGUID = string.Empty;
					string suiteCDKey = string.Empty;

					DateTime now = DateTime.Now;
					if (_HomePermits.GetSuiteGUIDAndSuiteCDKeyManaged(_ProductID, ref suiteGUID, ref suiteCDKey) && !string.IsNullOrEmpty(suiteGUID))
					{
						_SuiteCDKey = suiteCDKey;
						_SuiteGUID = suiteGUID;
					}
					else
					{
						UTrace.TraceOut.Error("No Suite GUID returned");
					}
					TimeSpan timeSpan = DateTime.Now - now;
					if (timeSpan.TotalSeconds > 1)
					{
						UTrace.TraceOut.Error(string.Format("Returned from HomePermits.GetSuiteGUIDAndSuiteCDKeyManaged() after {0} seconds", timeSpan.TotalSeconds));
					}
					else
					{
						UTrace.TraceOut.Info(string.Format("Returned from HomePermits.GetSuiteGUIDAndSuiteCDKeyManaged() after {0} seconds", timeSpan.TotalSeconds));
					}
				}

				return _SuiteGUID;
			}
		}

		/// <summary>
		/// Often already filled by CheckPermissionToLaunch. Otherwise it is fetched here, and it
		/// stays empty if the library returns false.
		/// </summary>
		public static string CDKey
		{
			get
			{
				try
				{
					if (string.IsNullOrEmpty(_CDKey))
					{
						HomePermitsManaged.ValletraKeyClass valletraKeyClass = new HomePermitsManaged.ValletraKeyClass();
						if (_HomePermits.GetCDKeyManaged(_ProductID, valletraKeyClass))
						{
							_CDKey = valletraKeyClass.Key;
						}
					}
				}
				catch (Exception e)
				{
					UTrace.TraceOut.Error(e);
				}

				return _CDKey;
			}
		}

		/// <summary>
		/// Takes the first GUID from the library's local list. While the list is empty or its first
		/// entry is not a string, the field stays empty and the lookup is repeated on the next
		/// access.
		/// </summary>
		static string CertificateGUID
		{
			get
			{
				if (string.IsNullOrEmpty(_CertificateGUID))
				{
					try
					{
						DateTime now = DateTime.Now;
						ArrayList guidValues = new ArrayList();
						int numValues = _HomePermits.GetLocalGUIDsManaged(guidValues);
						TimeSpan timeSpan = DateTime.Now - now;
						if (timeSpan.TotalSeconds > 1)
						{
							UTrace.TraceOut.Error(string.Format("Returned from HomePermits.GetLocalGUIDsManaged() after {0} seconds", timeSpan.TotalSeconds));
						}
						else
						{
							UTrace.TraceOut.Info(string.Format("Returned from HomePermits.GetLocalGUIDsManaged() after {0} seconds", timeSpan.TotalSeconds));
						}

						if (numValues > 0)
						{
							_CertificateGUID = guidValues[0] as string;
						}
					}
					catch (Exception e)
					{
						UTrace.TraceOut.Error(e);
					}
				}

				return _CertificateGUID;
			}
		}

		/// <summary>
		/// IsFeatureEnabled catches its own exceptions, so a failure is cached here as 0 (disabled)
		/// for the rest of the process.
		/// </summary>
		static bool CheckPermissionToLaunchEnabled
		{
			get
			{
				if (_CheckPermissionToLaunchEnabled == -1)
				{
					try
					{
						bool feature = IsFeatureEnabled("Core_CheckPermissionToLaunch");
						_CheckPermissionToLaunchEnabled = feature ? 1 : 0;
					}
					catch (Exception e)
					{
						UTrace.TraceOut.Error(e);
					}
				}
				return _CheckPermissionToLaunchEnabled == 1;
			}
		}

		public static bool UpdateManagerEnabled
		{
			get
			{
				if (_UpdateManagerEnabled == -1)
				{
					try
					{
						// Default false: with no certificate value, update checks are never
						// forwarded by CheckPermissionToLaunch.
						bool certificate = GetCertificateBool("SAR_UpdateManager", false);
						UTrace.TraceOut.Info(string.Format("GetCertificateBool(SAR_UpdateManager, false) returned {0}", certificate));
						_UpdateManagerEnabled = certificate ? 1 : 0;
					}
					catch (Exception e)
					{
						UTrace.TraceOut.Error(e);
					}
				}
				return _UpdateManagerEnabled == 1;
			}
		}

		/// <summary>
		/// Captured from the UI culture of the first calling thread, so later culture changes are
		/// ignored.
		/// </summary>
		public static string ThreeLetterWinLangName
		{
			get
			{
				if (string.IsNullOrEmpty(_ThreeLetterWindowsLanguageName))
				{
					_ThreeLetterWindowsLanguageName = System.Threading.Thread.CurrentThread.CurrentUICulture.ThreeLetterWindowsLanguageName;
				}
				return _ThreeLetterWindowsLanguageName;
			}
		}
		/// <summary>
		/// Cached from the first caller's UI culture in the same way; -1 marks it as unread.
		/// </summary>
		public static int LCID
		{
			get
			{
				if (_WinLCID < 0)
				{
					_WinLCID = System.Threading.Thread.CurrentThread.CurrentUICulture.LCID;
				}
				return _WinLCID;
			}
		}

		public static TrialValue TrialState
		{
			get
			{
				return _TrialState;
			}
		}

		/// <summary>
		/// True when the machine-wide BuildOEM value is exactly "WOC" or "W11"; the comparison is
		/// case-sensitive. If the key is missing, the field stays -1, so the registry is read again
		/// on the next access.
		/// </summary>
		public static bool WOCBuild
		{
			get
			{
				if (_WOCBuild == -1)
				{
					try
					{
						Microsoft.Win32.RegistryKey preference = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Valletra\ValletraCentral50\Preference");
						if (null != preference)
						{
							string buildOEM = preference.GetValue("BuildOEM", "") as string;
							UTrace.TraceOut.Info("Found HCLM BuildOEM of {0}", buildOEM);
							if ((string.Compare(buildOEM, "WOC") == 0) ||
								(string.Compare(buildOEM, "W11") == 0))
							{
								UTrace.TraceOut.Info("Setting WOCBuild true");
								_WOCBuild = 1;
							}
							else
							{
								UTrace.TraceOut.Info("Setting WOCBuild false");
								_WOCBuild = 0;
							}
						}
					}
					catch (Exception e)
					{
						UTrace.TraceOut.Error(e);
					}
				}
				return _WOCBuild == 1;
			}
		}


		/// <summary>
		/// A per-user string preference of exactly "1" forces offline mode. A DWORD value does not
		/// match, because the as-string cast yields null. Otherwise the DisableWebLinks certificate
		/// value decides, with a default of false.
		/// </summary>
		public static bool ForceOffline
		{
			get
			{
				if (_ForceOffline == -1)
				{
					try
					{
						Microsoft.Win32.RegistryKey preference = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Valletra\ValletraCentral50\Preference");
						if (null != preference)
						{
							string regValue = preference.GetValue("ForceOffline", "-1") as string;
							if (string.Compare(regValue, "1") == 0)
							{
								UTrace.TraceOut.Info("Found HCKU preference to ForceOffline, forcing app offline");
								_ForceOffline = 1;
							}
						}

						if (_ForceOffline == -1)
						{
							bool certificate = GetCertificateBool("DisableWebLinks", false);
							UTrace.TraceOut.Info(string.Format("GetCertificateBool(DisableWebLinks, false) returned {0}", certificate));
							_ForceOffline = certificate ? 1 : 0;
						}
					}
					catch (Exception e)
					{
						UTrace.TraceOut.Error(e);
					}
				}
				return _ForceOffline == 1;
			}
		}

		/// <summary>
		/// Same two-step lookup as ForceOffline: the per-user ForceShutdown string "1" first, then
		/// Core_ForceShutdown with a default of false.
		/// </summary>
		public static bool ForceShutdown
		{
			get
			{
				if (_ForceShutdown == -1)
				{
					try
					{
						Microsoft.Win32.RegistryKey preference = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Valletra\ValletraCentral50\Preference");
						if (null != preference)
						{
							string regValue = preference.GetValue("ForceShutdown", "-1") as string;
							if (string.Compare(regValue, "1") == 0)
							{
								UTrace.TraceOut.Info("Found HCKU preference to ForceShutdown, forcing app shutdown");
								_ForceShutdown = 1;
							}
						}

						if (_ForceShutdown == -1)
						{
							bool certificate = GetCertificateBool("Core_ForceShutdown", false);
							UTrace.TraceOut.Info(string.Format("GetCertificateBool(Core_ForceShutdown, false) returned {0}", certificate));
							_ForceShutdown = certificate ? 1 : 0;
						}
					}
					catch (Exception e)
					{
						UTrace.TraceOut.Error(e);
					}
				}
				return _ForceShutdown == 1;
			}
		}

		/// <summary>
		/// Same pattern again. The per-user preference can only force this on, and the certificate
		/// default is true.
		/// </summary>
		public static bool ShowOnlineCategory
		{
			get
			{
				if (_ShowOnlineCategory == -1)
				{
					try
					{
						Microsoft.Win32.RegistryKey preference = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Valletra\ValletraCentral50\Preference");
						if (null != preference)
						{
							string regValue = preference.GetValue("ShowOnlineCategory", "-1") as string;
							if (string.Compare(regValue, "1") == 0)
							{
								UTrace.TraceOut.Info("Found HCKU preference to ShowOnlineCategory, forcing learning center to not be visible");
								_ShowOnlineCategory = 1;
							}
						}

						if (_ShowOnlineCategory == -1)
						{
							bool certificate = GetCertificateBool("Core_ShowOnlineCategory", true);
							UTrace.TraceOut.Info(string.Format("GetCertificateBool(Core_ShowOnlineCategory, false) returned {0}", certificate));
							_ShowOnlineCategory = certificate ? 1 : 0;
						}
					}
					catch (Exception e)
					{
						UTrace.TraceOut.Error(e);
					}
				}
				return _ShowOnlineCategory == 1;
			}
		}

		/// <summary>
		/// Certificate only, with a default of true. Once read, the value is fixed for the process.
		/// </summary>
		public static bool ShowActualWriteSpeed
		{
			get
			{
				if (_ShowActualWriteSpeed == -1)
				{
					try
					{
						if (_ShowActualWriteSpeed == -1)
						{
							bool certificate = GetCertificateBool("Core_ShowActualWriteSpeed", true);
							UTrace.TraceOut.Info(string.Format("GetCertificateBool(Core_ShowActualWriteSpeed, false) returned {0}", certificate));
							_ShowActualWriteSpeed = certificate ? 1 : 0;
						}
					}
					catch (Exception e)
					{
						UTrace.TraceOut.Error(e);
					}
				}
				return _ShowActualWriteSpeed == 1;
			}
		}

		/// <summary>
		/// Read from Core_ShowTouchPoint, with a default of true, and cached after the first read.
		/// </summary>
		public static bool ShowTochPoint
		{
			get
			{
				if (_ShowTouchPoint == -1)
				{
					try
					{
						if (_ShowTouchPoint == -1)
						{
							bool certificate = GetCertificateBool("Core_ShowTouchPoint", true);
							UTrace.TraceOut.Info(string.Format("GetCertificateBool(Core_ShowTouchPoint, false) returned {0}", certificate));
							_ShowTouchPoint = certificate ? 1 : 0;
						}
					}
					catch (Exception e)
					{
						UTrace.TraceOut.Error(e);
					}
				}
				return _ShowTouchPoint == 1;
			}
		}

		/// <summary>
		/// Defaults to true when the certificate has no value.
		/// </summary>
		public static bool GraceNoteMusicInformation
		{
			get
			{
				if (_GraceNoteMusicInformation == -1)
				{
					try
					{
						if (_GraceNoteMusicInformation == -1)
						{
							bool certificate = GetCertificateBool("GraceNoteMusicInformation", true);
							UTrace.TraceOut.Info(string.Format("GetCertificateBool(GraceNoteMusicInformation, false) returned {0}", certificate));
							_GraceNoteMusicInformation = certificate ? 1 : 0;
						}
					}
					catch (Exception e)
					{
						UTrace.TraceOut.Error(e);
					}
				}
				return _GraceNoteMusicInformation == 1;
			}
		}

		/// <summary>
		/// Defaults to false when the certificate has no value.
		/// </summary>
		public static bool ShowFeedBack
		{
			get
			{
				if (_ShowFeedBack == -1)
				{
					try
					{
						if (_ShowFeedBack == -1)
						{
							bool certificate = GetCertificateBool("ShowFeedBack", false);
							UTrace.TraceOut.Info(string.Format("GetCertificateBool(ShowFeedBack, false) returned {0}", certificate));
							_ShowFeedBack = certificate ? 1 : 0;
						}
					}
					catch (Exception e)
					{
						UTrace.TraceOut.Error(e);
					}
				}
				return _ShowFeedBack == 1;
			}
		}

		/// <summary>
		/// Read from Core_ShowUEIP, defaulting to false, and cached after the first read.
		/// </summary>
		public static bool ShowUEIP
		{
			get
			{
				if (_ShowUEIP == -1)
				{
					try
					{
						if (_ShowUEIP == -1)
						{
							bool certificate = GetCertificateBool("Core_ShowUEIP", false);
							UTrace.TraceOut.Info(string.Format("GetCertificateBool(Core_ShowUEIP, false) returned {0}", certificate));
							_ShowUEIP = certificate ? 1 : 0;
						}
					}
					catch (Exception e)
					{
						UTrace.TraceOut.Error(e);
					}
				}
				return _ShowUEIP == 1;
			}
		}
	}
}
