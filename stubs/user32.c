/* Stand-in for Windows' user32.dll under Mono on X11, for Windows and the microphone are not on
   these machines; Mono loads it as libuser32.so. Only the two functions the program calls. */
#include <X11/Xlib.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>

#define WM_HOTKEY 0x0312
#define WM_APPCOMMAND 0x0319
#define APPCOMMAND_MICROPHONE_VOLUME_MUTE 24

typedef struct { Window hWnd; long id, fsModifiers, vk; } HotKey;

static int muted;

/* Grabs the key on the root window and posts WM_HOTKEY to the form, the way Mono's
   Windows Forms takes posted messages, on each press. */
static void *grab(void *arg)
{
    HotKey *key = arg;
    Display *display = XOpenDisplay(NULL);
    unsigned int mask = (key->fsModifiers & 1 ? Mod1Mask : 0) | (key->fsModifiers & 2 ? ControlMask : 0)
        | (key->fsModifiers & 4 ? ShiftMask : 0) | (key->fsModifiers & 8 ? Mod4Mask : 0);
    XGrabKey(display, XKeysymToKeycode(display, key->vk), mask, DefaultRootWindow(display), False, GrabModeAsync, GrabModeAsync);
    Atom postMessage = XInternAtom(display, "_SWF_PostMessageAtom", False);
    XEvent event;
    for (;;) {
        XNextEvent(display, &event);
        if (event.type != KeyPress)
            continue;
        XEvent message = { .xclient = { .type = ClientMessage, .window = key->hWnd, .format = 32,
            .message_type = postMessage,
            .data.l = { key->hWnd, WM_HOTKEY, key->id, key->vk << 16 | key->fsModifiers } } };
        XSendEvent(display, key->hWnd, False, NoEventMask, &message);
        XFlush(display);
    }
    return NULL;
}

int RegisterHotKey(Window hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
    HotKey *key = malloc(sizeof *key);
    *key = (HotKey){ hWnd, id, fsModifiers, vk };
    pthread_t thread;
    return pthread_create(&thread, NULL, grab, key) == 0;
}

long SendMessageW(Window hWnd, unsigned int Msg, long wParam, long lParam)
{
    if (Msg == WM_APPCOMMAND && lParam >> 16 == APPCOMMAND_MICROPHONE_VOLUME_MUTE) {
        muted = !muted;
        printf("microphone %s\n", muted ? "muted" : "unmuted");
        fflush(stdout);
    }
    return 0;
}
