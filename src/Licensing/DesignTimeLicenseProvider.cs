/*
 * Declares a licence provider that is hidden from the designer. It holds numeric constants, static
 * tables, buffers and cached strings shared by every instance, six state words owned by each
 * instance, and native Windows imports for window enabling, module path lookup, process
 * termination, raw file input and output, and network adapter enumeration.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace Licensing
{
	[DesignTimeVisible(false)]
	internal partial class DesignTimeLicenseProvider : LicenseProvider
	{		
		/// <summary>
		/// Equals 1/2^31, so an integer from 0 to 2^31-1 times this lies in [0, 1); for example
		/// 2^30 gives 0.5.
		/// </summary>
		private const double InvTwoPow31 = 4.656612873077393E-10;

		/// <summary>
		/// Equals 1/2^32, the same scaling for a full 32-bit unsigned value; for example 2^31 gives
		/// 0.5.
		/// </summary>
		private const double InvTwoPow32 = 2.3283064365386963E-10;
		
		private const uint GeneratorMultiplierA = 842502087u;
		
		private const uint GeneratorMultiplierB = 3579807591u;
		
		private const uint GeneratorModulus = 273326509u;
		
		/// <summary>
		/// Only bit 30 is set (1 &lt;&lt; 30).
		/// </summary>
		private const uint Bit30Mask = 1073741824u;
		
		/// <summary>
		/// Only bit 31, the top bit of a uint, is set (1 &lt;&lt; 31).
		/// </summary>
		private const uint Bit31Mask = 2147483648u;
		
		private const uint FirstState = 1u;
		
		private const uint SecondState = 2u;
		
		private const uint FirstKind = 1u;
		
		private const uint SecondKind = 2u;
		
		private const uint ThirdKind = 3u;
		
		private const uint FourthKind = 4u;
		
		/// <summary>
		/// Static and internal, so one object is shared by all instances and by other types in the
		/// assembly.
		/// </summary>
		internal static object SharedStateObject;
		
		internal static object SharedLockObject;
		
		/// <summary>
		/// SortedList keeps its entries ordered by key, and Add throws on a duplicate key.
		/// </summary>
		private static SortedList LicenseTable;
		
		private static SortedList KeyTable;
		
		internal static byte[] ResultBytes;
		
		/// <summary>
		/// Unlike the static fields, these six words belong to each instance.
		/// </summary>
		private uint stateWord1;
		
		private uint stateWord2;
		
		private uint stateWord3;
		
		private uint stateWord4;
		
		private uint stateWord5;
		
		private uint stateWord6;
		
		internal static byte[] BufferA;
		
		internal static byte[] BufferB;
		
		internal static string ConfigTextA;
		
		private static string cachedTextA;
		
		internal static string ConfigTextB;
		
		internal static string ConfigTextC;
		
		private static string cachedTextB;
		
		private static bool cachedFlagA;
		
		private static string cachedTextC;
		
		private static bool cachedFlagB;
		
		private static string cachedTextD;
		
		private static bool cachedFlagC;
		
		private static string cachedTextE;
		
		private static bool cachedFlagD;
		
		private static string cachedTextF;
		
		private static bool cachedFlagE;
		
		private static string cachedTextG;
		
		private static bool cachedFlagF;
		
		[DllImport("user32.dll", EntryPoint = "EnableWindow")]
		internal static extern bool EnableWindow(IntPtr windowHandle, bool enable);
		
		[DllImport("kernel32.dll", CharSet = CharSet.Auto, EntryPoint = "GetModuleFileName")]
		internal static extern int GetModuleFileName(ModuleHandle module, StringBuilder fileName, int size);
		
		[DllImport("kernel32.dll", CharSet = CharSet.Auto, EntryPoint = "TerminateProcess", SetLastError = true)]
		internal static extern bool TerminateProcess(IntPtr processHandle, int exitCode);
		
		[DllImport("kernel32.dll", CharSet = CharSet.Ansi, EntryPoint = "GetCurrentProcess", SetLastError = true)]
		internal static extern IntPtr GetCurrentProcess();
		
		[DllImport("kernel32", EntryPoint = "GetFileSize", SetLastError = true)]
		private static extern uint GetFileSize(uint fileHandle, IntPtr fileSizeHigh);
		
		[DllImport("kernel32", EntryPoint = "ReadFile", SetLastError = true)]
		private static extern uint ReadFile(uint fileHandle, byte[] buffer, uint bytesToRead, ref uint bytesRead, IntPtr overlapped);
		
		[DllImport("kernel32", EntryPoint = "CreateFile", SetLastError = true)]
		private static extern uint CreateFile(string fileName, uint desiredAccess, uint shareMode, IntPtr securityAttributes, uint creationDisposition, uint flagsAndAttributes, IntPtr templateFile);
		
		[DllImport("Kernel32.dll", EntryPoint = "CreateFile")]
		private static extern IntPtr CreateFile(string fileName, uint desiredAccess, int shareMode, IntPtr securityAttributes, int creationDisposition, int flagsAndAttributes, IntPtr templateFile);
		
		[DllImport("kernel32.dll", EntryPoint = "WriteFile", SetLastError = true)]
		private static extern bool WriteFile(uint fileHandle, byte[] buffer, uint bytesToWrite, ref uint bytesWritten, IntPtr overlapped);
		
		[DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
		private static extern bool CloseHandle(uint handle);
		
		[DllImport("iphlpapi.dll", CharSet = CharSet.Ansi, EntryPoint = "GetAdaptersInfo")]
		internal static extern int GetAdaptersInfo(IntPtr adapterInfo, ref long bufferLength);
	}
}
