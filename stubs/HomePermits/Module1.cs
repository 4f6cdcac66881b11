// Stand-in for the native licence library (HomePermits) that the managed wrapper HomePermitsManaged
// forwards to. It always refuses: no permission to launch, no registration, no key, no certificate
// values, and the launch check stays switched on.
using System;
using System.Collections;
using System.Runtime.InteropServices;
using HomePermitsManaged;

internal static unsafe class Module1
{
	// No certificates are installed here, so processing and factory install find nothing to do.
	const int _NoCertificates = -1;

	// The only feature this library reports enabled is the launch check itself, so it stays in force.
	const string _CheckPermissionToLaunch = "Core_CheckPermissionToLaunch";

	public static int ii() { return _NoCertificates; }
	public static int ik() { return _NoCertificates; }
	public static int il() { return _NoCertificates; }

	public static char* ja(string path)
	{
		return (char*)Marshal.StringToHGlobalUni(path);
	}

	public static int ij(char* path)
	{
		Marshal.FreeHGlobal((IntPtr)path);
		return _NoCertificates;
	}

	public static int im(char* path)
	{
		Marshal.FreeHGlobal((IntPtr)path);
		return _NoCertificates;
	}

	public static void jf(std.NativeBuffer* x, std.NativeBuffer* y)
	{
		Buffer.MemoryCopy(y, x, sizeof(std.NativeBuffer), sizeof(std.NativeBuffer));
	}

	public static void jr(std.NativeBuffer* x)
	{
		new Span<byte>(x, sizeof(std.NativeBuffer)).Clear();
	}

	public static emMUI_ReturnCode GetUserLanguage(ArrayList languages, ref ushort langCode)
	{
		return emMUI_ReturnCode.MUI_Error;
	}

	public static emHomePermitsReturnCode PermissionToLaunch(string productId, bool showUI, IntPtr hwnd, ValletraKeyClass key, bool checkUpdates)
	{
		return emHomePermitsReturnCode.eNoPrivilege;
	}

	public static bool GetValue(string certGuid, string name, ref string value)
	{
		return false;
	}

	public static emFeatureEnabledState IsFeatureEnabled(string feature)
	{
		return feature == _CheckPermissionToLaunch ? emFeatureEnabledState.eFeatureEnabled : emFeatureEnabledState.eFeatureNotFound;
	}

	public static emLS_ReturnCode DoRegister(string productId, string language, IntPtr hwnd, bool force)
	{
		return emLS_ReturnCode.LS_UnknownFailure;
	}

	public static emUpdatesReturnCode InvokeUpdate(string productId, string language, bool background)
	{
		return emUpdatesReturnCode.eUpdate_Error_Certificate;
	}

	public static bool IsRegistered(string productId) { return false; }

	public static bool GetSuiteGUIDAndSuiteCDKey(string productId, ref string suiteGUID, ref string suiteCDKey) { return false; }

	public static bool GetCDKey(string productId, ValletraKeyClass key) { return false; }

	public static int GetLocalGUIDs(ArrayList guids) { return 0; }
}
