using System;

#pragma warning disable 1591 // XML coments

namespace SQLite
{
	/// <summary>
	/// An open flag is one of the allowable constants passed to the xOpen method
	/// of a Virtual File System.
	/// </summary>
	[System.Flags]
	public enum SQLiteOpenFlags : int
	{
		ReadOnly =        0x00000001, // Ok for sqlite3_open_v2()
		ReadWrite =       0x00000002, // Ok for sqlite3_open_v2()
		Create =          0x00000004, // Ok for sqlite3_open_v2()
		/// <summary>
		/// NoMutex and FullMutex choose opposite threading modes, so pass only one of them.
		/// </summary>
		NoMutex =         0x00008000, // Ok for sqlite3_open_v2()
		FullMutex =       0x00010000, // Ok for sqlite3_open_v2()
		SharedCache =     0x00020000, // Ok for sqlite3_open_v2()
		PrivateCache =    0x00040000, // Ok for sqlite3_open_v2()
		/// <summary>
		/// The Protection values are bits for iOS file protection and have no effect on Android.
		/// </summary>
		ProtectionComplete = 0x00100000, // NSFileProtectionComplete
		ProtectionCompleteUnlessOpen = 0x00200000, // NSFileProtectionCompleteUnlessOpen
		/// <summary>
		/// 0x00300000 equals ProtectionComplete | ProtectionCompleteUnlessOpen, so test these
		/// values for equality rather than with HasFlag.
		/// </summary>
		ProtectionCompleteUntilFirstUserAuthentication = 0x00300000, // NSFileProtectionCompleteUntilFirstUserAuthentication
		ProtectionNone = 0x00400000, // NSFileProtectionNone
	}
}
