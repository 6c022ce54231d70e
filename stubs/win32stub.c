/*
 * Stand-in, not the real Windows API: the three user32.dll and gdi32.dll calls that
 * the program makes, for running under Mono (mapped by stubs/dllmap.config).
 * There is no Windows window manager to hand a title-bar drag to, so ReleaseCapture
 * and SendMessage do nothing and report success. RemoveFontResourceW has no font
 * table to unload from: it reports one font removed when the file exists, none
 * otherwise.
 */
#include <errno.h>
#include <stdint.h>
#include <stdlib.h>
#include <unistd.h>

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    return 0;
}

int RemoveFontResourceW(const uint16_t *lpFileName)
{
    /* The name comes as UTF-16; it is turned into UTF-8 to ask the file system. */
    size_t n = 0;
    while (lpFileName[n])
        n++;
    char *path = malloc(n * 3 + 1);
    char *p = path;
    for (size_t i = 0; i < n; i++) {
        uint16_t c = lpFileName[i];
        if (c < 0x80) {
            *p++ = (char)c;
        } else if (c < 0x800) {
            *p++ = (char)(0xC0 | (c >> 6));
            *p++ = (char)(0x80 | (c & 0x3F));
        } else {
            *p++ = (char)(0xE0 | (c >> 12));
            *p++ = (char)(0x80 | ((c >> 6) & 0x3F));
            *p++ = (char)(0x80 | (c & 0x3F));
        }
    }
    *p = '\0';
    /* Backslashes are taken as Windows takes them; letter case as the file system does. */
    for (p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
    int exists = access(path, F_OK) == 0;
    free(path);
    /* The caller reads the last error: 0 on success, 2 (file not found) otherwise. */
    errno = exists ? 0 : ENOENT;
    return exists;
}
