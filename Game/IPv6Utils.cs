using UnityEngine;
using System.Runtime.InteropServices;

public static class IPv6Utils  {

	[DllImport("__Internal")]
	
	private static extern string getIPv6(string mHost,string mPort);
	/// <summary>
	/// 获取IPv6协议
	/// </summary>
	/// <returns>The I pv6.</returns>
	/// <param name="mHost">M host.</param>
	/// <param name="mPort">M port.</param>
	public static string GetIPv6(string mHost,string mPort){
		// Returns the host with "&&ipv4" appended; the native getIPv6 is never called here.
		return mHost + "&&ipv4";
   }
}
