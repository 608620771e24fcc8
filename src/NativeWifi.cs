using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace AnyConnect接続
{
    /// <summary>
    /// Native Wifi API（wlanapi.dll）で接続中のWiFiの情報を取得する
    /// </summary>
    public static class NativeWifi
    {
        #region Native Wifi APIの定義
        private const uint WLAN_CLIENT_VERSION = 2; // Windows Vista以降
        private const uint ERROR_SUCCESS = 0;
        private const int WLAN_INTF_OPCODE_CURRENT_CONNECTION = 7; // wlan_intf_opcode_current_connection
        private const int WLAN_INTERFACE_STATE_CONNECTED = 1; // wlan_interface_state_connected

        [DllImport("wlanapi.dll")]
        private static extern uint WlanOpenHandle(uint dwClientVersion, IntPtr pReserved, out uint pdwNegotiatedVersion, out IntPtr phClientHandle);

        [DllImport("wlanapi.dll")]
        private static extern uint WlanCloseHandle(IntPtr hClientHandle, IntPtr pReserved);

        [DllImport("wlanapi.dll")]
        private static extern uint WlanEnumInterfaces(IntPtr hClientHandle, IntPtr pReserved, out IntPtr ppInterfaceList);

        [DllImport("wlanapi.dll")]
        private static extern uint WlanQueryInterface(IntPtr hClientHandle, ref Guid pInterfaceGuid, int OpCode, IntPtr pReserved, out uint pdwDataSize, out IntPtr ppData, IntPtr pWlanOpcodeValueType);

        [DllImport("wlanapi.dll")]
        private static extern void WlanFreeMemory(IntPtr pMemory);

        /// <summary>
        /// WLAN_INTERFACE_INFO
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct WLAN_INTERFACE_INFO
        {
            public Guid InterfaceGuid;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string strInterfaceDescription;
            public int isState;
        }

        /// <summary>
        /// WLAN_CONNECTION_ATTRIBUTES（SSIDまで）
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct WLAN_CONNECTION_ATTRIBUTES
        {
            public int isState;
            public int wlanConnectionMode;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string strProfileName;
            public uint uSSIDLength; // wlanAssociationAttributes.dot11Ssid
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] ucSSID;
        }
        #endregion

        /// <summary>
        /// 接続中のWiFiのSSIDを取得する
        /// </summary>
        /// <returns>接続中の各インターフェースのSSID</returns>
        public static IEnumerable<string> GetConnectedNetworkSsids()
        {
            List<string> ssids = new List<string>();
            uint negotiatedVersion;
            IntPtr clientHandle;

            if (WlanOpenHandle(WLAN_CLIENT_VERSION, IntPtr.Zero, out negotiatedVersion, out clientHandle) != ERROR_SUCCESS)
            {
                return ssids;
            }

            try
            {
                IntPtr interfaceList;
                if (WlanEnumInterfaces(clientHandle, IntPtr.Zero, out interfaceList) != ERROR_SUCCESS)
                {
                    return ssids;
                }

                try
                {
                    // WLAN_INTERFACE_INFO_LIST: dwNumberOfItems, dwIndex, InterfaceInfo[]
                    int count = Marshal.ReadInt32(interfaceList, 0);
                    int infoSize = Marshal.SizeOf(typeof(WLAN_INTERFACE_INFO));
                    for (int i = 0; i < count; i++)
                    {
                        IntPtr infoPtr = new IntPtr(interfaceList.ToInt64() + 8 + i * infoSize);
                        WLAN_INTERFACE_INFO info = (WLAN_INTERFACE_INFO)Marshal.PtrToStructure(infoPtr, typeof(WLAN_INTERFACE_INFO));
                        if (info.isState != WLAN_INTERFACE_STATE_CONNECTED)
                        {
                            continue;
                        }

                        uint dataSize;
                        IntPtr data;
                        if (WlanQueryInterface(clientHandle, ref info.InterfaceGuid, WLAN_INTF_OPCODE_CURRENT_CONNECTION, IntPtr.Zero, out dataSize, out data, IntPtr.Zero) != ERROR_SUCCESS)
                        {
                            continue;
                        }

                        WLAN_CONNECTION_ATTRIBUTES connection = (WLAN_CONNECTION_ATTRIBUTES)Marshal.PtrToStructure(data, typeof(WLAN_CONNECTION_ATTRIBUTES));
                        ssids.Add(Encoding.UTF8.GetString(connection.ucSSID, 0, (int)connection.uSSIDLength));
                        WlanFreeMemory(data);
                    }
                }
                finally
                {
                    WlanFreeMemory(interfaceList);
                }
            }
            finally
            {
                WlanCloseHandle(clientHandle, IntPtr.Zero);
            }

            return ssids;
        }
    }
}
