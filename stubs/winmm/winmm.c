/*
 * Stand-in for winmm.dll (the Windows sound device), built into libwinmm.so beside the exe
 * on non-Windows builds. It plays nothing: PlaySound writes the name of the file it was
 * asked to play to standard error, and sndPlaySound reports that no sound is playing.
 * Strings arrive as UTF-16 (CharSet.Unicode).
 */
#include <stdint.h>
#include <stdio.h>

/* Writes a UTF-16 string to f as UTF-8 (BMP and surrogate pairs; a lone surrogate becomes U+FFFD). */
static void put_utf16(FILE *f, const uint16_t *s)
{
    while (*s) {
        uint32_t c = *s++;
        if (c >= 0xD800 && c <= 0xDBFF && *s >= 0xDC00 && *s <= 0xDFFF) {
            c = 0x10000 + ((c - 0xD800) << 10) + (*s++ - 0xDC00);
        } else if (c >= 0xD800 && c <= 0xDFFF) {
            c = 0xFFFD;
        }
        if (c < 0x80) {
            fputc(c, f);
        } else if (c < 0x800) {
            fputc(0xC0 | (c >> 6), f);
            fputc(0x80 | (c & 0x3F), f);
        } else if (c < 0x10000) {
            fputc(0xE0 | (c >> 12), f);
            fputc(0x80 | ((c >> 6) & 0x3F), f);
            fputc(0x80 | (c & 0x3F), f);
        } else {
            fputc(0xF0 | (c >> 18), f);
            fputc(0x80 | ((c >> 12) & 0x3F), f);
            fputc(0x80 | ((c >> 6) & 0x3F), f);
            fputc(0x80 | (c & 0x3F), f);
        }
    }
}

/* PlaySound: reports the file name on one line and succeeds. A null name (stop) prints nothing. */
int PlaySound(const uint16_t *pszSound, int hModule, int dwFlags)
{
    if (pszSound) {
        fputs("PlaySound: ", stderr);
        put_utf16(stderr, pszSound);
        fputc('\n', stderr);
        fflush(stderr);
    }
    return 1;
}

/* sndPlaySound: nothing is ever playing, so a SND_NOSTOP call always succeeds (TRUE). */
int sndPlaySound(const uint16_t *lpszSound, int fuSound)
{
    return 1;
}
