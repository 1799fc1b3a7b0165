/* Stand-in for Windows' winmm.dll, the sound device's API: Mono loads it as libwinmm.so from the
   program's folder. PlaySound alone, as Form1 declares it; the name arrives as UTF-8. There is no
   sound device here, so it plays nothing: it reads the name as Windows does (a backslash separates
   folders), tells on stderr which file it would play and whether that file opens, and returns
   nonzero when it does, 0 when not. The caller's string is left as it is. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

int PlaySound(const char *name, int module, int flags)
{
    char *path = strdup(name), *c;
    FILE *file;

    for (c = path; *c; c++)
        if (*c == '\\')
            *c = '/';
    file = fopen(path, "rb");
    fprintf(stderr, "PlaySound: %s (%s)\n", path, file ? "found" : "not found");
    if (file)
        fclose(file);
    free(path);
    return file != NULL;
}
