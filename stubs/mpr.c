/* Stand-in for the Windows network browser (mpr.dll) on Linux: WNetOpenEnum, WNetEnumResource and
   WNetCloseEnum. The folder that SHARES_ROOT names is shown as one server, \\<path with '\'>, whose
   subfolders are its disk shares. Without SHARES_ROOT there are no shares. Strings are char* (UTF-8),
   as Mono marshals CharSet.Auto here. Built as libmpr.so beside the program (stubs/native.targets). */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <dirent.h>
#include <sys/stat.h>

#define NO_ERROR 0
#define ERROR_MORE_DATA 234
#define ERROR_NO_MORE_ITEMS 259
#define ERROR_INVALID_PARAMETER 87
#define ERROR_BAD_NET_NAME 67
#define RESOURCETYPE_DISK 1
#define RESOURCEDISPLAYTYPE_SERVER 2
#define RESOURCEDISPLAYTYPE_SHARE 3
#define RESOURCEUSAGE_CONNECTABLE 1
#define RESOURCEUSAGE_CONTAINER 2

typedef struct {
    uint32_t dwScope;
    uint32_t dwType;
    uint32_t dwDisplayType;
    uint32_t dwUsage;
    char *lpLocalName;
    char *lpRemoteName;
    char *lpComment;
    char *lpProvider;
} NETRESOURCE;

typedef struct {
    uint32_t scope;
    int count, next;
    char **names;        /* remote names */
    uint32_t displayType;
    uint32_t usage;
} ENUM;

/* SHARES_ROOT written the Windows way: a backslash in front, every '/' turned into '\'. */
static char *server_name(const char *root)
{
    size_t len = strlen(root), i;
    char *name = malloc(len + 2);
    name[0] = '\\';
    for (i = 0; i <= len; i++)
        name[i + 1] = root[i] == '/' ? '\\' : root[i];
    while (len > 1 && name[len] == '\\')  /* a trailing slash */
        name[len--] = 0;
    return name;
}

static void add(ENUM *e, const char *name)
{
    e->names = realloc(e->names, (e->count + 1) * sizeof(char *));
    e->names[e->count++] = strdup(name);
}

static int by_name(const void *a, const void *b)
{
    return strcmp(*(char *const *)a, *(char *const *)b);
}

uint32_t WNetOpenEnum(uint32_t scope, uint32_t type, uint32_t usage, NETRESOURCE *resource, void **handle)
{
    const char *root = getenv("SHARES_ROOT");
    ENUM *e;
    char *server;
    if (!handle)
        return ERROR_INVALID_PARAMETER;
    e = calloc(1, sizeof *e);
    e->scope = scope;
    *handle = e;
    if (!root || !*root || (type != 0 && type != RESOURCETYPE_DISK))
        return NO_ERROR;
    server = server_name(root);
    if (!resource || !resource->lpRemoteName) {
        e->displayType = RESOURCEDISPLAYTYPE_SERVER;
        e->usage = RESOURCEUSAGE_CONTAINER;
        add(e, server);
    } else if (strcmp(resource->lpRemoteName, server) == 0) {
        DIR *dir = opendir(root);
        struct dirent *d;
        e->displayType = RESOURCEDISPLAYTYPE_SHARE;
        e->usage = RESOURCEUSAGE_CONNECTABLE;
        while (dir && (d = readdir(dir))) {
            char path[4096], name[4096];
            struct stat st;
            if (d->d_name[0] == '.')
                continue;
            snprintf(path, sizeof path, "%s/%s", root, d->d_name);
            if (stat(path, &st) != 0 || !S_ISDIR(st.st_mode))
                continue;
            snprintf(name, sizeof name, "%s\\%s", server, d->d_name);
            add(e, name);
        }
        if (dir)
            closedir(dir);
        qsort(e->names, e->count, sizeof(char *), by_name);
    } else {
        free(server);
        free(e);
        *handle = NULL;
        return ERROR_BAD_NET_NAME;
    }
    free(server);
    return NO_ERROR;
}

uint32_t WNetEnumResource(void *handle, uint32_t *count, void *buffer, uint32_t *size)
{
    ENUM *e = handle;
    uint32_t wanted, done = 0, stringsAt;
    if (!e || !count || !buffer || !size)
        return ERROR_INVALID_PARAMETER;
    if (e->next >= e->count)
        return ERROR_NO_MORE_ITEMS;
    wanted = *count == 0xFFFFFFFF ? (uint32_t)(e->count - e->next) : *count;
    /* The structures come first, their strings after them at the end of the buffer. */
    stringsAt = *size;
    while (done < wanted && e->next < e->count) {
        const char *name = e->names[e->next];
        uint32_t len = strlen(name) + 1;
        NETRESOURCE *nr = (NETRESOURCE *)buffer + done;
        if ((done + 1) * sizeof(NETRESOURCE) + len > stringsAt) {
            if (done == 0) {
                *size = sizeof(NETRESOURCE) + len;
                return ERROR_MORE_DATA;
            }
            break;
        }
        stringsAt -= len;
        memcpy((char *)buffer + stringsAt, name, len);
        memset(nr, 0, sizeof *nr);
        nr->dwScope = e->scope;
        nr->dwType = RESOURCETYPE_DISK;
        nr->dwDisplayType = e->displayType;
        nr->dwUsage = e->usage;
        nr->lpRemoteName = (char *)buffer + stringsAt;
        done++;
        e->next++;
    }
    *count = done;
    return NO_ERROR;
}

uint32_t WNetCloseEnum(void *handle)
{
    ENUM *e = handle;
    int i;
    if (!e)
        return ERROR_INVALID_PARAMETER;
    for (i = 0; i < e->count; i++)
        free(e->names[i]);
    free(e->names);
    free(e);
    return NO_ERROR;
}
