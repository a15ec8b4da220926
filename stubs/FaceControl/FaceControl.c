/*
 * Stand-in for FaceControl.dll, the native start-up splash window of the client (C_MainExe.exe).
 * Face_WriteInfo shows a progress line (here: written to standard error, one line per step);
 * Face_Close closes the splash (here: remembers it is closed; may be called any number of times).
 * Built by C_MainExe.csproj on non-Windows hosts: gcc -shared -fPIC -o FaceControl.dll FaceControl.c
 */
#include <stdio.h>

static int closed = 0;

int Face_WriteInfo(const char *info)
{
    if (closed) return 0;
    fprintf(stderr, "[FaceControl] %s\n", info ? info : "");
    return 1;
}

int Face_Close(void)
{
    closed = 1;
    return 0;
}
