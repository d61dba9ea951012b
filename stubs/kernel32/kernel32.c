/* Stand-in for the Toolhelp functions of Windows' kernel32 that the plug-in calls, over Linux's /proc.
 * Built as libkernel32.so beside the plug-in; SmartEnergySaver.dll.config maps kernel32.dll to it.
 * A process snapshot lists every process with szExeFile set to the file name of its executable
 * (the command name where the executable can't be read, as for kernel threads). */
#include <ctype.h>
#include <stdint.h>
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define TH32CS_SNAPPROCESS 0x00000002
#define MAX_PATH 260
#define MAX_SNAPSHOTS 64

/* The native layout of PROCESSENTRY32: 32-bit fields but the pointer-sized heap ID, then the ANSI file name. */
typedef struct {
    unsigned int dwSize, cntUsage, th32ProcessID;
    uintptr_t th32DefaultHeapID;
    unsigned int th32ModuleID, cntThreads, th32ParentProcessID;
    int pcPriClassBase;
    unsigned int dwFlags;
    char szExeFile[MAX_PATH];
} PROCESSENTRY32;

typedef struct {
    PROCESSENTRY32 *entries;
    int count, next;
} SNAPSHOT;

static SNAPSHOT *snapshots[MAX_SNAPSHOTS];

/* A handle is the snapshot's address, pointer-sized as a HANDLE is; its slot, or -1 for none. */
static int slot(intptr_t handle)
{
    for (int i = 0; i < MAX_SNAPSHOTS; i++)
        if (snapshots[i] && (intptr_t)snapshots[i] == handle) return i;
    return -1;
}

static void exe_name(const char *pid, char *name)
{
    char path[64], target[4096];
    snprintf(path, sizeof path, "/proc/%s/exe", pid);
    ssize_t length = readlink(path, target, sizeof target - 1);
    if (length > 0) {
        target[length] = 0;
        char *slash = strrchr(target, '/');
        snprintf(name, MAX_PATH, "%.259s", slash ? slash + 1 : target);
        return;
    }
    name[0] = 0;
    snprintf(path, sizeof path, "/proc/%s/comm", pid);
    FILE *comm = fopen(path, "r");
    if (comm) {
        if (fgets(name, MAX_PATH, comm)) name[strcspn(name, "\n")] = 0;
        fclose(comm);
    }
}

intptr_t CreateToolhelp32Snapshot(unsigned int flags, unsigned int processId)
{
    (void)processId;
    int handle = 0;
    while (handle < MAX_SNAPSHOTS && snapshots[handle]) handle++;
    DIR *proc = opendir("/proc");
    if (!(flags & TH32CS_SNAPPROCESS) || handle == MAX_SNAPSHOTS || !proc) {
        if (proc) closedir(proc);
        return -1; /* INVALID_HANDLE_VALUE */
    }
    SNAPSHOT *snapshot = calloc(1, sizeof *snapshot);
    int capacity = 0;
    struct dirent *item;
    while ((item = readdir(proc))) {
        if (!isdigit((unsigned char)item->d_name[0])) continue;
        if (snapshot->count == capacity) {
            capacity = capacity ? capacity * 2 : 256;
            snapshot->entries = realloc(snapshot->entries, capacity * sizeof *snapshot->entries);
        }
        PROCESSENTRY32 *entry = &snapshot->entries[snapshot->count++];
        memset(entry, 0, sizeof *entry);
        entry->th32ProcessID = (unsigned int)atoi(item->d_name);
        exe_name(item->d_name, entry->szExeFile);
    }
    closedir(proc);
    snapshots[handle] = snapshot;
    return (intptr_t)snapshot;
}

static int copy_next(intptr_t hSnapshot, PROCESSENTRY32 *entry)
{
    int handle = slot(hSnapshot);
    if (handle < 0) return 0;
    if (entry->dwSize < sizeof(PROCESSENTRY32)) return 0;
    SNAPSHOT *snapshot = snapshots[handle];
    if (snapshot->next >= snapshot->count) return 0;
    *entry = snapshot->entries[snapshot->next++];
    entry->dwSize = sizeof(PROCESSENTRY32);
    return 1;
}

int Process32First(intptr_t hSnapshot, PROCESSENTRY32 *entry)
{
    int handle = slot(hSnapshot);
    if (handle >= 0) snapshots[handle]->next = 0;
    return copy_next(hSnapshot, entry);
}

int Process32Next(intptr_t hSnapshot, PROCESSENTRY32 *entry)
{
    return copy_next(hSnapshot, entry);
}

int CloseHandle(intptr_t hObject)
{
    int handle = slot(hObject);
    if (handle < 0) return 0;
    free(snapshots[handle]->entries);
    free(snapshots[handle]);
    snapshots[handle] = NULL;
    return 1;
}
