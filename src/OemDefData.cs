using System.Runtime.InteropServices;

/// <summary>
/// Branding texts as a native caller hands them over: each buffer holds NUL-ended text, read by
/// GlobalOemDefData.setOEMData.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
unsafe public struct OemDefData
{
	public fixed char chServiceName[256];
	public fixed char chIPv4PageLink[256];
	public fixed char chIPv6PageLink[256];
	public fixed char chAdminIPv4PageLink[256];
	public fixed char chAdminIPv6PageLink[256];
	public fixed char chDispOemName[256];
	public fixed char chToolGuidePageLink[256];
	public fixed char chServiceIntroPageLink[256];
}
