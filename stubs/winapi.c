/*
 * Stand-in for the Windows DLLs that restless and Frost_Controls call (user32, kernel32,
 * dwmapi), which these Linux machines lack. Built once and installed under the three names
 * libuser32.so, libkernel32.so and libdwmapi.so, where Mono looks for them.
 *   user32  SetCursorPos: moves the pointer on the X display (XWarpPointer).
 *           mouse_event: sends a relative move as an input event (XTest).
 *           SendMessage: WM_LBUTTONDOWN clicks the left button at the message's point of the
 *           window (Mono's handle is the X window), through XTest; other messages do nothing.
 *   kernel32 GetPrivateProfileString (UTF-16 strings): reads a key from an INI file.
 *   dwmapi  DwmIsCompositionEnabled: answers that composition is off.
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <X11/Xlib.h>
#include <X11/extensions/XTest.h>

#define MOUSEEVENTF_MOVE 0x0001
#define WM_LBUTTONDOWN 0x0201

static Display *display(void)
{
    static Display *dpy = NULL;
    if (dpy == NULL)
        dpy = XOpenDisplay(NULL);
    return dpy;
}

int SetCursorPos(int x, int y)
{
    Display *dpy = display();
    if (dpy == NULL)
        return 0;
    XWarpPointer(dpy, None, DefaultRootWindow(dpy), 0, 0, 0, 0, x, y);
    XSync(dpy, False);
    return 1;
}

void mouse_event(int flags, int dx, int dy, int buttons, int extra)
{
    Display *dpy = display();
    (void)buttons;
    (void)extra;
    if (dpy == NULL || !(flags & MOUSEEVENTF_MOVE))
        return;
    XTestFakeRelativeMotionEvent(dpy, dx, dy, CurrentTime);
    XSync(dpy, False);
}

long SendMessage(void *hwnd, int msg, int wparam, int lparam)
{
    Display *dpy = display();
    int x, y;
    Window child;
    (void)wparam;
    if (dpy == NULL || msg != WM_LBUTTONDOWN)
        return 0;
    XTranslateCoordinates(dpy, (Window)hwnd, DefaultRootWindow(dpy), lparam & 0xFFFF, (lparam >> 16) & 0xFFFF, &x, &y, &child);
    XTestFakeMotionEvent(dpy, -1, x, y, CurrentTime);
    XTestFakeButtonEvent(dpy, 1, True, CurrentTime);
    XTestFakeButtonEvent(dpy, 1, False, CurrentTime);
    XSync(dpy, False);
    return 0;
}

int DwmIsCompositionEnabled(int *enabled)
{
    *enabled = 0;
    return 0;
}

/* UTF-16 to UTF-8, for characters of the basic plane. */
static void to_utf8(const uint16_t *in, char *out, size_t size)
{
    size_t n = 0;
    for (; in != NULL && *in != 0; in++) {
        unsigned c = *in;
        if (c < 0x80 && n + 1 < size) {
            out[n++] = (char)c;
        } else if (c < 0x800 && n + 2 < size) {
            out[n++] = (char)(0xC0 | (c >> 6));
            out[n++] = (char)(0x80 | (c & 0x3F));
        } else if (n + 3 < size) {
            out[n++] = (char)(0xE0 | (c >> 12));
            out[n++] = (char)(0x80 | ((c >> 6) & 0x3F));
            out[n++] = (char)(0x80 | (c & 0x3F));
        }
    }
    out[n] = 0;
}

/* UTF-8 to UTF-16, at most size - 1 characters and a terminating zero; returns the count. */
static int to_utf16(const char *in, uint16_t *out, int size)
{
    int n = 0;
    const unsigned char *s = (const unsigned char *)in;
    if (size <= 0)
        return 0;
    while (*s && n < size - 1) {
        unsigned c = *s++;
        if (c >= 0xE0 && s[0] && s[1]) {
            c = ((c & 0x0F) << 12) | ((s[0] & 0x3F) << 6) | (s[1] & 0x3F);
            s += 2;
        } else if (c >= 0xC0 && s[0]) {
            c = ((c & 0x1F) << 6) | (s[0] & 0x3F);
            s += 1;
        }
        out[n++] = (uint16_t)c;
    }
    out[n] = 0;
    return n;
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = 0;
    return s;
}

int GetPrivateProfileString(const uint16_t *section, const uint16_t *key, const uint16_t *def,
                            uint16_t *value, int size, const uint16_t *path)
{
    char want_section[256], want_key[256], file[4096], line[4096], found[4096];
    int in_section = 0, have = 0;
    FILE *f;

    to_utf8(section, want_section, sizeof want_section);
    to_utf8(key, want_key, sizeof want_key);
    to_utf8(path, file, sizeof file);
    f = fopen(file, "r");
    while (f != NULL && !have && fgets(line, sizeof line, f) != NULL) {
        char *s = trim(line), *eq;
        if (*s == '[') {
            char *close = strchr(s, ']');
            if (close != NULL)
                *close = 0;
            in_section = strcasecmp(trim(s + 1), want_section) == 0;
        } else if (in_section && (eq = strchr(s, '=')) != NULL) {
            *eq = 0;
            if (strcasecmp(trim(s), want_key) == 0) {
                snprintf(found, sizeof found, "%s", trim(eq + 1));
                have = 1;
            }
        }
    }
    if (f != NULL)
        fclose(f);
    if (!have)
        to_utf8(def, found, sizeof found);
    return to_utf16(found, value, size);
}
