/* Stand-in for Windows' iphlpapi.dll on Linux: GetIpNetTable, filled from /proc/net/arp.
   Built as libiphlpapi.so beside the program (stubs/native.targets). */
#include <stdio.h>
#include <stdlib.h>
#include <stdint.h>
#include <string.h>
#include <arpa/inet.h>
#include <net/if.h>

#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_INVALID_PARAMETER 87
#define MAX_ROWS 1024

typedef struct {
    uint32_t dwIndex;
    uint32_t dwPhysAddrLen;
    uint8_t bPhysAddr[8];
    uint32_t dwAddr;
    uint32_t dwType; /* 2 invalid, 3 dynamic, 4 static */
} MIB_IPNETROW;

typedef struct {
    uint32_t dwNumEntries;
    MIB_IPNETROW table[1];
} MIB_IPNETTABLE;

static int read_arp(MIB_IPNETROW *rows)
{
    FILE *f = fopen("/proc/net/arp", "r");
    char line[512];
    int n = 0;
    if (!f)
        return 0;
    if (!fgets(line, sizeof line, f)) { /* the heading */
        fclose(f);
        return 0;
    }
    while (n < MAX_ROWS && fgets(line, sizeof line, f)) {
        char ip[64], mac[64], mask[64], dev[64];
        unsigned int hwtype, flags, b[6];
        struct in_addr addr;
        MIB_IPNETROW *row = &rows[n];
        if (sscanf(line, "%63s 0x%x 0x%x %63s %63s %63s", ip, &hwtype, &flags, mac, mask, dev) != 6)
            continue;
        if (inet_pton(AF_INET, ip, &addr) != 1)
            continue;
        memset(row, 0, sizeof *row);
        row->dwIndex = if_nametoindex(dev);
        row->dwAddr = addr.s_addr;
        if (sscanf(mac, "%x:%x:%x:%x:%x:%x", &b[0], &b[1], &b[2], &b[3], &b[4], &b[5]) == 6) {
            int i;
            row->dwPhysAddrLen = 6;
            for (i = 0; i < 6; i++)
                row->bPhysAddr[i] = (uint8_t)b[i];
        }
        row->dwType = (flags & 0x4) ? 4 : (flags & 0x2) ? 3 : 2;
        n++;
    }
    fclose(f);
    return n;
}

static int compare_rows(const void *a, const void *b)
{
    uint32_t x = ntohl(((const MIB_IPNETROW *)a)->dwAddr), y = ntohl(((const MIB_IPNETROW *)b)->dwAddr);
    return x < y ? -1 : x > y;
}

uint32_t GetIpNetTable(MIB_IPNETTABLE *table, uint32_t *size, int32_t order)
{
    static MIB_IPNETROW rows[MAX_ROWS];
    int n;
    uint32_t needed;
    if (!size)
        return ERROR_INVALID_PARAMETER;
    n = read_arp(rows);
    needed = sizeof(uint32_t) + n * sizeof(MIB_IPNETROW);
    if (!table || *size < needed) {
        *size = needed;
        return ERROR_INSUFFICIENT_BUFFER;
    }
    if (order)
        qsort(rows, n, sizeof(MIB_IPNETROW), compare_rows);
    table->dwNumEntries = n;
    memcpy(table->table, rows, n * sizeof(MIB_IPNETROW));
    return 0;
}
