/*
 * Stand-in for Windows' keyboard (user32.dll), for machines that aren't Windows: it is not the
 * real user32. Built into libuser32.so beside UniType.exe, where Mono finds it for
 * [DllImport("user32.dll")]. It has only the functions that UniType calls, as Windows documents
 * them, and plays the keyboard and the focused program:
 * - SetWindowsHookEx(WH_KEYBOARD_LL) starts a thread that reads standard input. Each character of
 *   a line is a key pressed on a US keyboard, with Shift held for capitals and shifted symbols; the
 *   line ^%{F12} presses Ctrl+Alt+F12. Each press reaches the hook procedure as WM_KEYDOWN
 *   (WM_SYSKEYDOWN while Alt is held) and then as key-up, with the modifiers' own presses around it.
 * - A key that the hook passes on with CallNextHookEx (or any key while no hook is installed)
 *   reaches the system and the focused program.
 * - Standard output gets, as UTF-8, what the focused program receives: the character of a key
 *   passed on and the text that SendInput types; a newline ends each input line.
 * - GetAsyncKeyState answers from the keys held: those that got past the hook.
 */
#include <ctype.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define WH_KEYBOARD_LL 13
#define WM_KEYDOWN 0x100
#define WM_KEYUP 0x101
#define WM_SYSKEYDOWN 0x104
#define WM_SYSKEYUP 0x105
#define LLKHF_ALTDOWN 0x20
#define LLKHF_UP 0x80
#define VK_SHIFT 0x10
#define VK_CONTROL 0x11
#define VK_MENU 0x12
#define VK_SPACE 0x20
#define VK_F12 0x7B
#define VK_LSHIFT 0xA0
#define VK_LCONTROL 0xA2
#define VK_LMENU 0xA4
#define INPUT_KEYBOARD 1
#define KEYEVENTF_KEYUP 2
#define KEYEVENTF_UNICODE 4

typedef struct { uint32_t vkCode, scanCode, flags, time; uintptr_t dwExtraInfo; } KBDLLHOOKSTRUCT;
typedef intptr_t (*HOOKPROC)(int nCode, uintptr_t wParam, intptr_t lParam);
typedef struct { int32_t dx, dy; uint32_t mouseData, dwFlags, time; uintptr_t dwExtraInfo; } MOUSEINPUT;
typedef struct { uint16_t wVk, wScan; uint32_t dwFlags, time; uintptr_t dwExtraInfo; } KEYBDINPUT;
typedef struct { uint32_t type; union { MOUSEINPUT mi; KEYBDINPUT ki; } u; } INPUT;

static const char unshifted[] = "`1234567890-=qwertyuiop[]\\asdfghjkl;'zxcvbnm,./";
static const char shifted[] = "~!@#$%^&*()_+QWERTYUIOP{}|ASDFGHJKL:\"ZXCVBNM<>?";
static const char oem_chars[] = "`-=[]\\;',./";
static const unsigned char oem_keys[] = { 0xC0, 0xBD, 0xBB, 0xDB, 0xDD, 0xDC, 0xBA, 0xDE, 0xBC, 0xBE, 0xBF };

static HOOKPROC hook;
static volatile unsigned char held[256];
static pthread_t reader;
static uint32_t ticks;
static unsigned short high_surrogate;

/* The virtual-key code of the US key whose unshifted character is c. */
static int vk_of(char c)
{
	const char *oem = strchr(oem_chars, c);
	return oem ? oem_keys[oem - oem_chars] : toupper((unsigned char)c);
}

int16_t GetAsyncKeyState(int vKey)
{
	vKey &= 0xFF;
	int down = held[vKey];
	if (vKey >= VK_SHIFT && vKey <= VK_MENU)
		down |= held[VK_LSHIFT + 2 * (vKey - VK_SHIFT)] | held[VK_LSHIFT + 2 * (vKey - VK_SHIFT) + 1];
	return down ? (int16_t)0x8000 : 0;
}

static void put_utf8(uint32_t c)
{
	if (c < 0x80) putchar(c);
	else if (c < 0x800) { putchar(0xC0 | c >> 6); putchar(0x80 | (c & 0x3F)); }
	else if (c < 0x10000) { putchar(0xE0 | c >> 12); putchar(0x80 | (c >> 6 & 0x3F)); putchar(0x80 | (c & 0x3F)); }
	else { putchar(0xF0 | c >> 18); putchar(0x80 | (c >> 12 & 0x3F)); putchar(0x80 | (c >> 6 & 0x3F)); putchar(0x80 | (c & 0x3F)); }
}

/* The key got past the hooks: the system takes it, and the focused program gets its character. */
intptr_t CallNextHookEx(void *hhk, int nCode, uintptr_t wParam, intptr_t lParam)
{
	const KBDLLHOOKSTRUCT *k = (const KBDLLHOOKSTRUCT *)lParam;
	if (nCode < 0) return 0;
	held[k->vkCode & 0xFF] = wParam == WM_KEYDOWN || wParam == WM_SYSKEYDOWN;
	if (held[k->vkCode & 0xFF] && !GetAsyncKeyState(VK_CONTROL) && !GetAsyncKeyState(VK_MENU)) {
		for (int i = 0; unshifted[i]; i++)
			if (vk_of(unshifted[i]) == (int)k->vkCode) putchar((GetAsyncKeyState(VK_SHIFT) ? shifted : unshifted)[i]);
		if (k->vkCode == VK_SPACE) putchar(' ');
	}
	return 0;
}

static void key(int vk, int up)
{
	int alt = GetAsyncKeyState(VK_MENU) != 0;
	KBDLLHOOKSTRUCT k = { (uint32_t)vk, 0, (alt ? LLKHF_ALTDOWN : 0) | (up ? LLKHF_UP : 0), ++ticks, 0 };
	uintptr_t msg = alt ? (up ? WM_SYSKEYUP : WM_SYSKEYDOWN) : (up ? WM_KEYUP : WM_KEYDOWN);
	HOOKPROC proc = hook;
	if (proc) proc(0, msg, (intptr_t)&k);
	else CallNextHookEx(NULL, 0, msg, (intptr_t)&k);
}

static void press(int vk, int shift)
{
	if (shift) key(VK_LSHIFT, 0);
	key(vk, 0);
	key(vk, 1);
	if (shift) key(VK_LSHIFT, 1);
}

static void *read_keys(void *unused)
{
	char line[4096];
	while (fgets(line, sizeof line, stdin)) {
		line[strcspn(line, "\r\n")] = 0;
		if (strcmp(line, "^%{F12}") == 0) {
			key(VK_LCONTROL, 0);
			key(VK_LMENU, 0);
			press(VK_F12, 0);
			key(VK_LMENU, 1);
			key(VK_LCONTROL, 1);
		} else {
			for (char *c = line; *c; c++) {
				const char *u = strchr(unshifted, *c), *s = strchr(shifted, *c);
				if (*c == ' ') press(VK_SPACE, 0);
				else if (u || s) press(vk_of(u ? *u : unshifted[s - shifted]), s != NULL);
			}
		}
		putchar('\n');
		fflush(stdout);
	}
	return unused;
}

void *SetWindowsHookExW(int idHook, HOOKPROC lpfn, void *hmod, uint32_t dwThreadId)
{
	if (idHook != WH_KEYBOARD_LL || !lpfn || dwThreadId || hook) return NULL;
	hook = lpfn;
	static int reading;
	if (!reading++) pthread_create(&reader, NULL, read_keys, NULL);
	return (void *)&hook;
}

int UnhookWindowsHookEx(void *hhk)
{
	if (hhk != (void *)&hook || !hook) return 0;
	hook = NULL;
	return 1;
}

/* Types the KEYEVENTF_UNICODE key-downs into the focused program; refuses a wrong cbSize. */
uint32_t SendInput(uint32_t cInputs, INPUT *pInputs, int cbSize)
{
	if (cbSize != (int)sizeof(INPUT)) return 0;
	for (uint32_t i = 0; i < cInputs; i++) {
		KEYBDINPUT *ki = &pInputs[i].u.ki;
		if (pInputs[i].type != INPUT_KEYBOARD || !(ki->dwFlags & KEYEVENTF_UNICODE) || (ki->dwFlags & KEYEVENTF_KEYUP)) continue;
		if (ki->wScan >= 0xD800 && ki->wScan < 0xDC00) high_surrogate = ki->wScan;
		else if (ki->wScan >= 0xDC00 && ki->wScan < 0xE000) put_utf8(0x10000 + ((high_surrogate - 0xD800) << 10) + (ki->wScan - 0xDC00));
		else put_utf8(ki->wScan);
	}
	return cInputs;
}
