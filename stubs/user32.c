/* Stand-in for user32.dll's FindWindow on X11 (see README.md): finds the top-level window whose
   WM_NAME equals the window name and returns its child, which is the WinForms form's Handle under
   Mono. A window manager puts each top-level window inside a frame of its own, so the search goes
   down the whole tree. X11 windows have no Windows class name, so the class name is not compared. */
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>

static Window Find(Display *display, Window window, const char *windowName)
{
    Window root, parent, *children = NULL, found = 0;
    unsigned int count = 0;
    char *name = NULL;
    if (!XQueryTree(display, window, &root, &parent, &children, &count))
        return 0;
    if (XFetchName(display, window, &name) && name != NULL)
    {
        if (strcmp(name, windowName) == 0 && count > 0)
            found = children[0];
        XFree(name);
    }
    for (unsigned int i = 0; i < count && found == 0; i++)
        found = Find(display, children[i], windowName);
    if (children != NULL)
        XFree(children);
    return found;
}

unsigned long FindWindow(const char *className, const char *windowName)
{
    Display *display = XOpenDisplay(NULL);
    Window found = 0;
    (void)className;
    if (display == NULL)
        return 0;
    if (windowName != NULL)
        found = Find(display, DefaultRootWindow(display), windowName);
    XCloseDisplay(display);
    return found;
}
