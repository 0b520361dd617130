/*
 * Stand-in for the Windows power functions that SSS's Form2 calls through DllImport:
 * user32 ExitWindowsEx, advapi32 OpenProcessToken, LookupPrivilegeValue and
 * AdjustTokenPrivileges, powrprof SetSuspendState. build.sh builds it into
 * libuser32.so, libadvapi32.so and libpowrprof.so. Each call writes one line, its name
 * and arguments as received, to the file that SSS_STUB_LOG names (standard error when it
 * is unset) and returns success. It never touches the machine's power.
 */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>

static void trace(const char *format, ...) {
    const char *chemin = getenv("SSS_STUB_LOG");
    FILE *sortie = chemin ? fopen(chemin, "a") : stderr;
    va_list args;
    if (sortie == NULL) {
        return;
    }
    va_start(args, format);
    vfprintf(sortie, format, args);
    va_end(args);
    fputc('\n', sortie);
    if (sortie != stderr) {
        fclose(sortie);
    }
}

typedef struct {
    int PrivilegeCount;
    long long Luid;
    int Attributes;
} __attribute__((packed)) TOKEN_PRIVILEGES;

int OpenProcessToken(void *process, int access, void **token) {
    trace("OpenProcessToken 0x%x", access);
    *token = process;
    return 1;
}

int LookupPrivilegeValue(const char *system, const char *name, long long *luid) {
    trace("LookupPrivilegeValue %s", name);
    *luid = 0;
    return 1;
}

int AdjustTokenPrivileges(void *token, int disable_all, TOKEN_PRIVILEGES *state, int length, void *previous, void *returned) {
    trace("AdjustTokenPrivileges %s 0x%x", disable_all ? "true" : "false", state->Attributes);
    return 1;
}

int ExitWindowsEx(unsigned int flags, unsigned int reason) {
    trace("ExitWindowsEx 0x%x 0x%x", flags, reason);
    return 1;
}

int SetSuspendState(int hibernate, int force, int disable_wake_event) {
    trace("SetSuspendState %s %s %s", hibernate ? "true" : "false", force ? "true" : "false", disable_wake_event ? "true" : "false");
    return 1;
}
