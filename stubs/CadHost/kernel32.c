/* Stand-in for the two kernel32 functions through which the hosted classes reach the CAD's exports
   (GetModuleHandle(NULL), GetProcAddress), and for the CAD's Adx... exports that Kalipsi calls. Built with gcc
   into out/libkernel32.so (see CadHost.csproj); Mono takes "kernel32" from it.
   There is a host module only while CadHost (the CAD's stand-in) runs and has handed over its answer function:
   each export below passes its name, its numbers and its texts to that function, which records the call and
   gives back the text (allocated with CoTaskMem) that the export hands on, or NULL. Without CadHost,
   GetModuleHandle(NULL) gives NULL: no host. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef void *(*answer_fn)(const char *name, const char *numbers, const char *text1, const char *text2, const char *text3);
static answer_fn answer;

void CadHostAttach(answer_fn fn)
{
    answer = fn;
}

void *GetModuleHandle(const char *name)
{
    return answer && !name ? (void *)&answer : NULL;
}

/* The code passes its texts as UTF-8 byte arrays that end with a zero. */
static char *text(const unsigned char *bytes)
{
    return bytes ? strdup((const char *)bytes) : NULL;
}

static void *call(const char *name, const char *numbers, const unsigned char *a, const unsigned char *b, const unsigned char *c)
{
    char *ta = text(a), *tb = text(b), *tc = text(c);
    void *back = answer(name, numbers, ta, tb, tc);
    free(ta);
    free(tb);
    free(tc);
    return back;
}

#define NUMBERS(...) char numbers[256]; snprintf(numbers, sizeof numbers, __VA_ARGS__)

int AdxGetDlgString(int stringID, void **dlgString)
{
    NUMBERS("%d", stringID);
    *dlgString = call("AdxGetDlgString", numbers, NULL, NULL, NULL);
    return 0;
}

int AdxKalipsiContourSettings(int kalipsiId, int kalipsiLayer, const unsigned char *data)
{
    NUMBERS("%d\t%d", kalipsiId, kalipsiLayer);
    call("AdxKalipsiContourSettings", numbers, data, NULL, NULL);
    return 0;
}

int AdxKalipsiDrawREBounds(int *ret, int heightFromTerrain, const unsigned char *data, void **back)
{
    NUMBERS("%d", heightFromTerrain);
    *back = call("AdxKalipsiDrawREBounds", numbers, data, NULL, NULL);
    return 0;
}

int AdxKalipsiLoadVariablesCOM(void **data, int kid)
{
    NUMBERS("%d", kid);
    *data = call("AdxKalipsiLoadVariablesCOM", numbers, NULL, NULL, NULL);
    return 0;
}

int AdxKalipsiSaveVariablesCOM(const unsigned char *data, void **back)
{
    *back = call("AdxKalipsiSaveVariablesCOM", "", data, NULL, NULL);
    return 0;
}

int AdxKalipsiSwitchContourDescriptionCOM(int contour, int reset, const unsigned char *data, void **back)
{
    NUMBERS("%d\t%d", contour, reset);
    *back = call("AdxKalipsiSwitchContourDescriptionCOM", numbers, data, NULL, NULL);
    return 0;
}

int AdxKalipsiSwitchPointNamesCOM(int reset, const unsigned char *data, void **back)
{
    NUMBERS("%d", reset);
    *back = call("AdxKalipsiSwitchPointNamesCOM", numbers, data, NULL, NULL);
    return 0;
}

int AdxKalipsiUpdateCOM(const unsigned char *data)
{
    call("AdxKalipsiUpdateCOM", "", data, NULL, NULL);
    return 0;
}

int AdxKalipsiZoom(int kalipsiID, int item)
{
    NUMBERS("%d\t%d", kalipsiID, item);
    call("AdxKalipsiZoom", numbers, NULL, NULL, NULL);
    return 0;
}

int AdxRedraw(int what)
{
    NUMBERS("%d", what);
    call("AdxRedraw", numbers, NULL, NULL, NULL);
    return 0;
}

int AdxSwUndo(int sw)
{
    NUMBERS("%d", sw);
    call("AdxSwUndo", numbers, NULL, NULL, NULL);
    return 0;
}

int AdxRunEditPointDescriptionSettings(int referal, int kId, int lId, int parentID, double x, double y, double h,
                                       const unsigned char *nameX, const unsigned char *nameY, const unsigned char *nameH)
{
    NUMBERS("%d\t%d\t%d\t%d\t%g\t%g\t%g", referal, kId, lId, parentID, x, y, h);
    call("AdxRunEditPointDescriptionSettings", numbers, nameX, nameY, nameH);
    return 0;
}

static const struct { const char *name; void *fn; } exports[] = {
    { "AdxGetDlgString", (void *)AdxGetDlgString },
    { "AdxKalipsiContourSettings", (void *)AdxKalipsiContourSettings },
    { "AdxKalipsiDrawREBounds", (void *)AdxKalipsiDrawREBounds },
    { "AdxKalipsiLoadVariablesCOM", (void *)AdxKalipsiLoadVariablesCOM },
    { "AdxKalipsiSaveVariablesCOM", (void *)AdxKalipsiSaveVariablesCOM },
    { "AdxKalipsiSwitchContourDescriptionCOM", (void *)AdxKalipsiSwitchContourDescriptionCOM },
    { "AdxKalipsiSwitchPointNamesCOM", (void *)AdxKalipsiSwitchPointNamesCOM },
    { "AdxKalipsiUpdateCOM", (void *)AdxKalipsiUpdateCOM },
    { "AdxKalipsiZoom", (void *)AdxKalipsiZoom },
    { "AdxRedraw", (void *)AdxRedraw },
    { "AdxSwUndo", (void *)AdxSwUndo },
    { "AdxRunEditPointDescriptionSettings", (void *)AdxRunEditPointDescriptionSettings },
};

/* An export the CAD stand-in does not have gives NULL, as a missing export does. */
void *GetProcAddress(void *module, const char *name)
{
    if (!answer || module != (void *)&answer || !name)
        return NULL;
    for (size_t i = 0; i < sizeof exports / sizeof exports[0]; i++)
        if (strcmp(exports[i].name, name) == 0)
            return exports[i].fn;
    return NULL;
}
