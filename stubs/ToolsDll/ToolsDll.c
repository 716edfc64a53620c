/* Stand-in for ToolsDll.dll, the maker's native helper library, which is not here.
   dll_decode hands the payload back unchanged (it decodes nothing); testFunction returns 0.
   Built with gcc into libToolsDll.so beside the programs (see ToolsDll.csproj). */
#include <stdlib.h>
#include <string.h>

int testFunction(void)
{
    return 0;
}

/* The caller's marshaller frees the returned string, so it is a heap copy. */
char *dll_decode(const char *publicKey, const char *encodedData)
{
    (void)publicKey;
    return strdup(encodedData ? encodedData : "");
}
