/* Stand-in for Windows' user32.dll: asks its boxes on the terminal. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char **titles;
static long count;

/* Reads only the title. */
void *CreateWindowEx(unsigned dwExStyle, const char *lpClassName, const char *lpWindowName)
{
    titles = realloc(titles, ++count * sizeof *titles);
    titles[count - 1] = strdup(lpWindowName);
    return (void *)count;
}

void *FindWindow(const char *lpszClass, const char *lpszTitle)
{
    for (long i = 0; i < count; i++)
        if (!lpszTitle || !strcmp(titles[i], lpszTitle))
            return (void *)(i + 1);
    return 0;
}

static void putUtf16AsUtf8(const unsigned short *s)
{
    for (unsigned c; (c = *s++);) {
        if (c >> 10 == 0x36 && *s >> 10 == 0x37)
            c = 0x10000 + ((c & 0x3FF) << 10) + (*s++ & 0x3FF);
        int n = (c > 0x7F) + (c > 0x7FF) + (c > 0xFFFF);
        putchar(n ? (0xF0 << (3 - n) & 0xFF) | c >> 6 * n : c);
        while (n--)
            putchar(0x80 | (c >> 6 * n & 0x3F));
    }
}

int MessageBox(void *hwnd, const unsigned short *lpText, const unsigned short *lpCaption, unsigned uType)
{
    char answer[64];
    if (hwnd)
        printf("%s: ", titles[(long)hwnd - 1]);
    putUtf16AsUtf8(lpCaption);
    puts(uType & 0x10 ? " (stop)" : "");
    putUtf16AsUtf8(lpText);
    puts("");
    for (;;) {
        puts(uType & 1 ? "[OK] [Cancel]" : "[OK]");
        fflush(stdout);
        if (scanf(" %63[^\n]", answer) < 1)
            return 0;
        if (!strcasecmp(answer, "OK"))
            return 1;
        if (uType & 1 && !strcasecmp(answer, "Cancel"))
            return 2;
    }
}
