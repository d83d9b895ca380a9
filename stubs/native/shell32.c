/*
 * Stand-in for Windows' shell32.dll, so that JNote runs where Windows is not the host.
 * It holds only the entry point JNote calls (SystemCalls.ShowFileProperties).
 * There is no Windows shell to show a properties sheet: the stand-in prints the file's
 * properties (size, last change, access) on standard output instead.
 * Built into the output folder as libshell32.so by JNote.csproj.
 */
#include <stdio.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>

typedef struct {
    int cbSize;
    unsigned int fMask;
    void *hwnd;
    const char *lpVerb;
    const char *lpFile;
    const char *lpParameters;
    const char *lpDirectory;
    int nShow;
    void *hInstApp;
    void *lpIDList;
    const char *lpClass;
    void *hkeyClass;
    unsigned int dwHotKey;
    void *hIcon;
    void *hProcess;
} SHELLEXECUTEINFO;

int ShellExecuteEx(SHELLEXECUTEINFO *info)
{
    struct stat st;
    char changed[64];

    if (info->lpFile == NULL || info->lpVerb == NULL || strcmp(info->lpVerb, "properties") != 0 || stat(info->lpFile, &st) != 0)
    {
        return 0;
    }
    strftime(changed, sizeof(changed), "%Y-%m-%d %H:%M:%S", localtime(&st.st_mtime));
    printf("Properties of %s\n  Size: %lld bytes\n  Changed: %s\n  Access: %o\n",
           info->lpFile, (long long)st.st_size, changed, (unsigned int)(st.st_mode & 0777));
    fflush(stdout);
    return 1;
}
