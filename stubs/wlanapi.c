/*
 * Stand-in for the Windows WLAN service (wlanapi.dll), for machines without it.
 * Built as libwlanapi.so, which Mono loads for DllImport("wlanapi.dll").
 * It plays one Wi-Fi adapter: connected to the SSID named by the environment
 * variable STUB_WLAN_SSID, or disconnected when that is unset or empty.
 * Only the functions and layouts that NativeWifi uses are here.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define ERROR_SUCCESS 0
#define ERROR_INVALID_PARAMETER 87
#define ERROR_INVALID_STATE 5023
#define WLAN_INTF_OPCODE_CURRENT_CONNECTION 7
#define WLAN_INTERFACE_STATE_CONNECTED 1
#define WLAN_INTERFACE_STATE_DISCONNECTED 4

typedef uint16_t WCHAR; /* Windows' wide characters are 2 bytes */

typedef struct { uint8_t bytes[16]; } GUID;

typedef struct {
    GUID InterfaceGuid;
    WCHAR strInterfaceDescription[256];
    int32_t isState;
} WLAN_INTERFACE_INFO;

typedef struct {
    uint32_t dwNumberOfItems;
    uint32_t dwIndex;
    WLAN_INTERFACE_INFO InterfaceInfo[1];
} WLAN_INTERFACE_INFO_LIST;

typedef struct {
    uint32_t uSSIDLength;
    uint8_t ucSSID[32];
} DOT11_SSID;

typedef struct {
    DOT11_SSID dot11Ssid;
    int32_t dot11BssType;
    uint8_t dot11Bssid[6];
    int32_t dot11PhyType;
    uint32_t uDot11PhyIndex;
    uint32_t wlanSignalQuality;
    uint32_t ulRxRate;
    uint32_t ulTxRate;
} WLAN_ASSOCIATION_ATTRIBUTES;

typedef struct {
    int32_t bSecurityEnabled;
    int32_t bOneXEnabled;
    int32_t dot11AuthAlgorithm;
    int32_t dot11CipherAlgorithm;
} WLAN_SECURITY_ATTRIBUTES;

typedef struct {
    int32_t isState;
    int32_t wlanConnectionMode;
    WCHAR strProfileName[256];
    WLAN_ASSOCIATION_ATTRIBUTES wlanAssociationAttributes;
    WLAN_SECURITY_ATTRIBUTES wlanSecurityAttributes;
} WLAN_CONNECTION_ATTRIBUTES;

static const char *ssid(void) {
    const char *s = getenv("STUB_WLAN_SSID");
    return (s && *s) ? s : NULL;
}

static void copy_wide(WCHAR *to, const char *from) {
    size_t i;
    for (i = 0; from[i] && i < 255; i++) to[i] = (uint8_t)from[i];
    to[i] = 0;
}

static int handle;

uint32_t WlanOpenHandle(uint32_t version, void *reserved, uint32_t *negotiated, void **client) {
    (void)reserved;
    *negotiated = version;
    *client = &handle;
    return ERROR_SUCCESS;
}

uint32_t WlanCloseHandle(void *client, void *reserved) {
    (void)reserved;
    return client == &handle ? ERROR_SUCCESS : ERROR_INVALID_PARAMETER;
}

uint32_t WlanEnumInterfaces(void *client, void *reserved, WLAN_INTERFACE_INFO_LIST **list) {
    (void)reserved;
    if (client != &handle) return ERROR_INVALID_PARAMETER;
    WLAN_INTERFACE_INFO_LIST *l = calloc(1, sizeof *l);
    l->dwNumberOfItems = 1;
    l->InterfaceInfo[0].InterfaceGuid.bytes[0] = 1;
    copy_wide(l->InterfaceInfo[0].strInterfaceDescription, "Stand-in Wi-Fi adapter");
    l->InterfaceInfo[0].isState = ssid() ? WLAN_INTERFACE_STATE_CONNECTED : WLAN_INTERFACE_STATE_DISCONNECTED;
    *list = l;
    return ERROR_SUCCESS;
}

uint32_t WlanQueryInterface(void *client, const GUID *guid, int32_t opcode, void *reserved,
                            uint32_t *size, void **data, int32_t *valueType) {
    (void)reserved;
    (void)valueType;
    if (client != &handle || guid->bytes[0] != 1 || opcode != WLAN_INTF_OPCODE_CURRENT_CONNECTION)
        return ERROR_INVALID_PARAMETER;
    const char *s = ssid();
    if (!s) return ERROR_INVALID_STATE;
    WLAN_CONNECTION_ATTRIBUTES *c = calloc(1, sizeof *c);
    size_t n = strlen(s) > 32 ? 32 : strlen(s);
    c->isState = WLAN_INTERFACE_STATE_CONNECTED;
    copy_wide(c->strProfileName, s);
    c->wlanAssociationAttributes.dot11Ssid.uSSIDLength = (uint32_t)n;
    memcpy(c->wlanAssociationAttributes.dot11Ssid.ucSSID, s, n);
    *size = sizeof *c;
    *data = c;
    return ERROR_SUCCESS;
}

void WlanFreeMemory(void *memory) {
    free(memory);
}
