/*
 * Collects network resource names once, while the object is constructed. Walk opens an enumeration
 * for a container, or for the network's top level when no remote name is given, and reads one
 * entry at a time into a 16 KB buffer. It records each entry whose display type matches and
 * recurses into each entry flagged as a container. GetEnumerator only walks the names gathered
 * then, so later changes on the network are not seen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DuneRemoteController
{
    public enum ResourceScope
    {
        RESOURCE_GLOBALNET = 2,
    }

    public enum ResourceType
    {
        RESOURCETYPE_DISK = 1,
    }

    [Flags]
    public enum ResourceUsage
    {
        RESOURCEUSAGE_CONNECTABLE = 1,
        RESOURCEUSAGE_CONTAINER = 2,
        RESOURCEUSAGE_ALL = 0x13,
    }

    public enum ResourceDisplayType
    {
        RESOURCEDISPLAYTYPE_SHARE = 3,
    }

    /// <summary>
    /// Walks the network with WNetOpenEnum / WNetEnumResource (mpr.dll), going down into every
    /// container, and keeps the remote name of each resource of the asked display type.
    /// </summary>
    public class ServerEnum : IEnumerable
    {
        const int NO_ERROR = 0;
        const int ERROR_NO_MORE_ITEMS = 259;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        class NETRESOURCE
        {
            public ResourceScope dwScope;
            public ResourceType dwType;
            public ResourceDisplayType dwDisplayType;
            public ResourceUsage dwUsage;
            public string lpLocalName;
            public string lpRemoteName;
            public string lpComment;
            public string lpProvider;
        }

        [DllImport("mpr.dll", CharSet = CharSet.Auto)]
        static extern int WNetOpenEnum(ResourceScope dwScope, ResourceType dwType, ResourceUsage dwUsage, NETRESOURCE lpNetResource, out IntPtr lphEnum);

        [DllImport("mpr.dll", CharSet = CharSet.Auto)]
        static extern int WNetEnumResource(IntPtr hEnum, ref int lpcCount, IntPtr lpBuffer, ref int lpBufferSize);

        [DllImport("mpr.dll")]
        static extern int WNetCloseEnum(IntPtr hEnum);

        List<string> names = new List<string>();

        public ServerEnum(ResourceScope scope, ResourceType type, ResourceUsage usage, ResourceDisplayType displayType, string remoteName)
        {
            // A null start makes WNetOpenEnum begin at the top of the network; a non-empty name
            // starts the walk at that container instead.
            NETRESOURCE start = null;
            if (!string.IsNullOrEmpty(remoteName))
            {
                start = new NETRESOURCE();
                start.dwScope = scope;
                start.dwType = type;
                start.dwUsage = ResourceUsage.RESOURCEUSAGE_CONTAINER;
                start.lpRemoteName = remoteName;
            }
            Walk(start, scope, type, usage, displayType);
        }

        void Walk(NETRESOURCE container, ResourceScope scope, ResourceType type, ResourceUsage usage, ResourceDisplayType displayType)
        {
            IntPtr handle;
            // A container that cannot be opened adds nothing, so its whole subtree is left out
            // without any error.
            if (WNetOpenEnum(scope, type, usage, container, out handle) != NO_ERROR)
            {
                return;
            }

            int bufferSize = 16384;
            IntPtr buffer = Marshal.AllocHGlobal(bufferSize);
            try
            {
                while (true)
                {
                    // Each call asks for a single entry and resets size to the full buffer,
                    // because the call writes back both values.
                    int count = 1;
                    int size = bufferSize;
                    if (WNetEnumResource(handle, ref count, buffer, ref size) != NO_ERROR)
                    {
                        // ERROR_NO_MORE_ITEMS ends the walk of this container, and so does any error.
                        break;
                    }

                    // The entry's strings point into the buffer, and marshalling copies them into
                    // managed strings before the next call reuses it.
                    NETRESOURCE resource = (NETRESOURCE)Marshal.PtrToStructure(buffer, typeof(NETRESOURCE));
                    if (resource.dwDisplayType == displayType)
                    {
                        names.Add(resource.lpRemoteName);
                    }
                    // One entry can be both recorded and walked when it matches the display type
                    // and is also a container.
                    if ((resource.dwUsage & ResourceUsage.RESOURCEUSAGE_CONTAINER) == ResourceUsage.RESOURCEUSAGE_CONTAINER)
                    {
                        Walk(resource, scope, type, usage, displayType);
                    }
                }
            }
            finally
            {
                // This runs for every container that was opened, even when a nested Walk throws,
                // so each buffer and handle is released.
                Marshal.FreeHGlobal(buffer);
                WNetCloseEnum(handle);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return names.GetEnumerator();
        }
    }
}
