/* Stand-in for the Windows shell's shell32.dll, for running on Linux: Mono loads it as
   libshell32.so. There is no Explorer here to notify, so SHChangeNotify only reports its call. */
#include <stdio.h>

void SHChangeNotify(int eventId, unsigned flags, const void *item1, const void *item2)
{
    fprintf(stderr, "shell32 stand-in: SHChangeNotify event 0x%08x flags 0x%04x items %p %p\n",
            (unsigned)eventId, flags, item1, item2);
}
