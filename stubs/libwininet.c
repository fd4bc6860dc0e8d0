/* Stand-in for Windows' wininet.dll, which does not exist here: Mono loads it as libwininet.so.
 * InternetSetOption only reports the option it was told of (39 settings changed, 37 refresh). */
#include <stdio.h>

int InternetSetOption(void *internet, unsigned int option, void *buffer, unsigned int length)
{
    fprintf(stderr, "wininet stand-in: InternetSetOption(%u)\n", option);
    return 1;
}
