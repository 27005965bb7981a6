/*
 * Stand-in for Windows' kernel32 SetSystemTime, which Mono loads as libkernel32.so from
 * LD_LIBRARY_PATH. This machine's clock is not set here: it writes the UTC time that it was
 * handed, as yyyy-MM-dd HH:mm:ss.fff, in one line to standard error, and returns TRUE.
 */
#include <stdio.h>

typedef struct {
    unsigned short wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
} SYSTEMTIME;

int SetSystemTime(const SYSTEMTIME *t)
{
    fprintf(stderr, "%04u-%02u-%02u %02u:%02u:%02u.%03u\n", t->wYear, t->wMonth, t->wDay,
            t->wHour, t->wMinute, t->wSecond, t->wMilliseconds);
    return 1;
}
