/* Stand-in for user32.dll's FindWindow on X11 (see README.md): finds the top-level window whose
   WM_NAME equals the window name and returns its child, which is the WinForms form's Handle under
   Mono. X11 windows have no Windows class name, so the class name is not compared. */
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>

unsigned long FindWindow(const char *className, const char *windowName)
{
    Display *display = XOpenDisplay(NULL);
    Window root, parent, *windows = NULL, *children = NULL, found = 0;
    unsigned int count = 0, childCount = 0;
    (void)className;
    if (display == NULL)
        return 0;
    if (XQueryTree(display, DefaultRootWindow(display), &root, &parent, &windows, &count))
    {
        for (unsigned int i = 0; i < count && found == 0; i++)
        {
            char *name = NULL;
            if (XFetchName(display, windows[i], &name) && name != NULL)
            {
                if (windowName != NULL && strcmp(name, windowName) == 0
                    && XQueryTree(display, windows[i], &root, &parent, &children, &childCount))
                {
                    if (childCount > 0)
                        found = children[0];
                    if (children != NULL)
                        XFree(children);
                }
                XFree(name);
            }
        }
        if (windows != NULL)
            XFree(windows);
    }
    XCloseDisplay(display);
    return found;
}
