/*
 * Copies the system's ARP table into a caller's list. GetEntries calls GetIpNetTable once without
 * a buffer to learn the size it needs, then allocates that much unmanaged memory and calls it
 * again to fill the buffer. It then turns each row into an ARPEntry and frees the buffer on every
 * path.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;

namespace DuneRemoteController
{
    /// <summary>
    /// One row of the system's ARP table. Mac is written as upper-case hex bytes joined by '-',
    /// such as 00-16-E8-12-34-56.
    /// </summary>
    public class ARPEntry
    {
        public IPAddress Ip;
        public string Mac;
    }

    /// <summary>
    /// Reads the system's ARP table through GetIpNetTable (iphlpapi.dll).
    /// </summary>
    public class ARP
    {
        const int ERROR_INSUFFICIENT_BUFFER = 122;
        const int ERROR_NO_DATA = 232;

        /// <summary>
        /// The field order and the fixed 8-byte array must match the native row, because rows are
        /// read from the buffer with this layout of 24 bytes each.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct MIB_IPNETROW
        {
            public int dwIndex;
            public int dwPhysAddrLen;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] bPhysAddr;
            public uint dwAddr;
            public int dwType;
        }

        [DllImport("iphlpapi.dll")]
        static extern int GetIpNetTable(IntPtr pIpNetTable, ref int pdwSize, bool bOrder);

        public static void GetEntries(List<ARPEntry> entries)
        {
            int size = 0;
            // With no buffer and a size of 0, this call only reports the byte count it needs,
            // through size.
            int result = GetIpNetTable(IntPtr.Zero, ref size, false);
            if (result == ERROR_NO_DATA)
            {
                // An empty ARP table.
                return;
            }
            if (result != 0 && result != ERROR_INSUFFICIENT_BUFFER)
            {
                throw new Exception("GetIpNetTable failed: " + result);
            }

            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                result = GetIpNetTable(buffer, ref size, false);
                if (result != 0)
                {
                    throw new Exception("GetIpNetTable failed: " + result);
                }

                // MIB_IPNETTABLE: the number of rows, then the rows.
                int count = Marshal.ReadInt32(buffer);
                int rowSize = Marshal.SizeOf(typeof(MIB_IPNETROW));
                for (int i = 0; i < count; i++)
                {
                    // Rows follow the 4-byte count, so with 24-byte rows the third row starts at
                    // buffer + 4 + 48.
                    MIB_IPNETROW row = (MIB_IPNETROW)Marshal.PtrToStructure(new IntPtr(buffer.ToInt64() + 4 + i * rowSize), typeof(MIB_IPNETROW));

                    ARPEntry entry = new ARPEntry();
                    // dwAddr holds network byte order, which IPAddress reads as it is: bytes 0A E7
                    // 00 01 give 10.231.0.1.
                    entry.Ip = new IPAddress(row.dwAddr);
                    // Only the reported address length is used, capped at the array's 8 bytes, so
                    // a 6-byte address gives six hex pairs.
                    entry.Mac = BitConverter.ToString(row.bPhysAddr, 0, Math.Min(row.dwPhysAddrLen, 8));
                    entries.Add(entry);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
