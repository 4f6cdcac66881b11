// Stand-in for the key block declared by the native licence library (HomePermits): key text at
// byte 0, TSID text at byte 21, then the numeric fields. This library never fills one.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public unsafe struct VALLETRA_KEY_CONTENTS
{
	public fixed byte m_szKey[21];
	public fixed byte m_szTSID[43];
	public int m_nProductID;
	public int m_GenYear;
	public int m_GenMonth;
	public int m_GenDay;
	public int m_nSerialNumberSequence;
	public int m_nLicenseQuantity;
	public int m_ChallengeKey;
	public int m_pnFeatureByte;
	public int m_pnSourceId;
	public int m_pnKeyClass;
	public int m_pnSiteId;
}
