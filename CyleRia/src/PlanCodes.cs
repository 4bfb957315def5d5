/*
 * Holds the fixed plan and add-on code strings as read-only static properties, so callers compare
 * against one shared spelling.
 */
namespace CyleRia
{
    public static class PlanCodes
	{
		/// <summary>
		/// Each getter returns the same initialised string on every read; none can be reassigned.
		/// </summary>
		public static string AdditionalDevices { get; } = "ADDDEV";
		public static string ThreeAdditionalDevices { get; } = "THREEDEV";
		public static string SmartPhoneProtection { get; } = "SPPRO";
		public static string FamilyPack { get; } = "FAMPACK";
		public static string HomeProtection { get; } = "HOMEPRO";
		public static string AvEbook { get; } = "AVEBOOK";
		public static string Vpn { get; } = "VPN";
		public static string UnlimitedDevices { get; } = "UNLMDEV";
		public static string FileShredder { get; } = "FSHRED";
		public static string BrowserManager { get; } = "BROMAN";
		public static string RealtimeProtection { get; } = "RTP";
		public static string PrioritySupport { get; } = "PRISUP";
		public static string AdBlock { get; } = "ADBLOC";
		public static string PwdVault { get; } = "PASSVA";
		public static string IdProtect { get; } = "IDPRO1";
	}
}
