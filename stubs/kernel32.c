/* Stand-in for Windows' kernel32.dll on Linux, which has none: only GetTickCount64, which
   src/Program.cs imports. The program's build compiles it to libkernel32.dll.so, a name that
   .NET tries for "kernel32.dll". */
#include <stdint.h>
#include <time.h>

/* Milliseconds since the system started, as on Windows. */
uint64_t GetTickCount64(void) {
    struct timespec t;
    clock_gettime(CLOCK_BOOTTIME, &t);
    return (uint64_t)t.tv_sec * 1000 + (uint64_t)t.tv_nsec / 1000000;
}
