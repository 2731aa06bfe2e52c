/* Stand-in for CreateRoundRectRgn and DeleteObject of Windows' Gdi32.dll, which Mono's libgdiplus
 * lacks. Under Mono an HRGN is a libgdiplus region, so this builds a rounded (or plain) rectangle
 * path and returns the region made from it; Region.FromHrgn clones it, and DeleteObject frees it.
 * Mapped from Gdi32.dll in src/App.config; built next to the program by src/RenriRa.csproj. */
#include <dlfcn.h>
#include <stddef.h>

typedef int (*CreatePath)(int, void **);
typedef int (*AddArc)(void *, float, float, float, float, float, float);
typedef int (*AddRect)(void *, int, int, int, int);
typedef int (*OnePath)(void *);
typedef int (*RegionPath)(void *, void **);

static void *Gdiplus(void)
{
    void *lib = dlopen("libgdiplus.so.0", RTLD_LAZY);
    return lib != NULL ? lib : dlopen("libgdiplus.so", RTLD_LAZY);
}

void *CreateRoundRectRgn(int left, int top, int right, int bottom, int wEllipse, int hEllipse)
{
    void *lib = Gdiplus();
    if (lib == NULL)
        return NULL;
    CreatePath createPath = (CreatePath)dlsym(lib, "GdipCreatePath");
    AddArc addArc = (AddArc)dlsym(lib, "GdipAddPathArc");
    AddRect addRect = (AddRect)dlsym(lib, "GdipAddPathRectangleI");
    OnePath closeFigure = (OnePath)dlsym(lib, "GdipClosePathFigure");
    OnePath deletePath = (OnePath)dlsym(lib, "GdipDeletePath");
    RegionPath regionPath = (RegionPath)dlsym(lib, "GdipCreateRegionPath");

    void *path = NULL, *region = NULL;
    float w = right - left, h = bottom - top;
    float ew = wEllipse < w ? wEllipse : w, eh = hEllipse < h ? hEllipse : h;
    if (createPath(0, &path) != 0)
        return NULL;
    if (ew <= 0 || eh <= 0)
        addRect(path, left, top, right - left, bottom - top);
    else
    {
        addArc(path, left, top, ew, eh, 180, 90);
        addArc(path, right - ew, top, ew, eh, 270, 90);
        addArc(path, right - ew, bottom - eh, ew, eh, 0, 90);
        addArc(path, left, bottom - eh, ew, eh, 90, 90);
        closeFigure(path);
    }
    regionPath(path, &region);
    deletePath(path);
    return region;
}

/* DeleteObject for the regions made above: frees the libgdiplus region. */
int DeleteObject(void *region)
{
    void *lib = Gdiplus();
    if (lib == NULL || region == NULL)
        return 0;
    OnePath deleteRegion = (OnePath)dlsym(lib, "GdipDeleteRegion");
    return deleteRegion(region) == 0;
}
