/*
 * Stand-in for the two functions of Windows' user32.dll that the on-screen keyboard
 * (DranoRo.Web frmKeyBoard) calls. Built as libuser32.so beside DranoRo.Web.exe, where
 * Mono's DllImport("user32.dll") finds it.
 *   keybd_event:       a Windows virtual-key code becomes an X key press or release through
 *                      XTest, sent to the window that has the X keyboard focus.
 *   GetKeyboardState:  fills 256 entries; entry 0x14 is 1 while caps lock is on.
 */
#include <string.h>
#include <X11/Xlib.h>
#include <X11/XKBlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>

#define KEYEVENTF_KEYUP 0x0002

static Display *display;

static Display *get_display(void)
{
    if (!display)
        display = XOpenDisplay(NULL);
    return display;
}

static KeySym vk_to_keysym(unsigned char vk)
{
    if (vk >= 0x30 && vk <= 0x39)
        return XK_0 + (vk - 0x30);
    if (vk >= 0x41 && vk <= 0x5A)
        return XK_a + (vk - 0x41);
    if (vk >= 0x60 && vk <= 0x69)
        return XK_KP_0 + (vk - 0x60);
    if (vk >= 0x70 && vk <= 0x7B)
        return XK_F1 + (vk - 0x70);
    switch (vk) {
    case 0x08: return XK_BackSpace;
    case 0x09: return XK_Tab;
    case 0x0D: return XK_Return;
    case 0x10: case 0xA0: return XK_Shift_L;
    case 0xA1: return XK_Shift_R;
    case 0x11: case 0xA2: return XK_Control_L;
    case 0xA3: return XK_Control_R;
    case 0x12: case 0xA4: return XK_Alt_L;
    case 0xA5: return XK_Alt_R;
    case 0x14: return XK_Caps_Lock;
    case 0x1B: return XK_Escape;
    case 0x20: return XK_space;
    case 0x21: return XK_Prior;
    case 0x22: return XK_Next;
    case 0x23: return XK_End;
    case 0x24: return XK_Home;
    case 0x25: return XK_Left;
    case 0x26: return XK_Up;
    case 0x27: return XK_Right;
    case 0x28: return XK_Down;
    case 0x2D: return XK_Insert;
    case 0x2E: return XK_Delete;
    case 0x5B: return XK_Super_L;
    case 0xBA: return XK_semicolon;
    case 0xBB: return XK_equal;
    case 0xBC: return XK_comma;
    case 0xBD: return XK_minus;
    case 0xBE: return XK_period;
    case 0xBF: return XK_slash;
    case 0xC0: return XK_grave;
    case 0xDB: return XK_bracketleft;
    case 0xDC: return XK_backslash;
    case 0xDD: return XK_bracketright;
    case 0xDE: return XK_apostrophe;
    }
    return NoSymbol;
}

void keybd_event(unsigned char vk, unsigned char scan, int flags, int extra)
{
    Display *d = get_display();
    KeySym sym = vk_to_keysym(vk);
    KeyCode code;
    (void)scan;
    (void)extra;
    if (!d || sym == NoSymbol)
        return;
    code = XKeysymToKeycode(d, sym);
    if (!code)
        return;
    XTestFakeKeyEvent(d, code, (flags & KEYEVENTF_KEYUP) ? False : True, CurrentTime);
    XFlush(d);
}

int GetKeyboardState(unsigned char *state)
{
    Display *d = get_display();
    unsigned int indicators = 0;
    memset(state, 0, 256);
    if (!d)
        return 0;
    XkbGetIndicatorState(d, XkbUseCoreKbd, &indicators);
    state[0x14] = (indicators & 1) ? 1 : 0;
    return 1;
}
