/* Stand-in for the members of Windows' user32.dll that DpiAwareness calls, built as
   libuser32.so for Mono on Linux. As on Windows, a process's DPI awareness is set once. */
#include <stdint.h>

static intptr_t context; /* zero until an awareness is set */

int SetProcessDpiAwarenessContext(intptr_t value)
{
    if (context != 0)
        return 0;
    context = value;
    return 1;
}

/* System awareness is the context -2. */
int SetProcessDPIAware(void)
{
    return SetProcessDpiAwarenessContext(-2);
}

intptr_t GetThreadDpiAwarenessContext(void)
{
    return context;
}
