/* Stand-in for the instrument's native screen-capture library (lorbeRo_cajabmp.dll). There is no
 * display engine to capture, so write_bitmap writes a blank 640x480 bitmap to the path it is
 * given (a Windows path's backslashes taken as folder separators, its folder created when
 * missing); cajashutdown shuts nothing down and reports so. */
#include <stdio.h>
#include <string.h>
#include <stdlib.h>
#include <sys/stat.h>

static void put32(unsigned char *p, unsigned int v)
{
    p[0] = v & 0xff; p[1] = (v >> 8) & 0xff; p[2] = (v >> 16) & 0xff; p[3] = (v >> 24) & 0xff;
}

int write_bitmap(const char *path, int table)
{
    const unsigned int width = 640, height = 480, row = width * 3, size = row * height;
    unsigned char header[54] = { 'B', 'M' };
    char *name = strdup(path);
    char *slash;
    unsigned char *pixels;
    FILE *file;

    for (char *c = name; *c; c++)
        if (*c == '\\')
            *c = '/';
    slash = strrchr(name, '/');
    if (slash && slash != name)
    {
        *slash = 0;
        mkdir(name, 0755);
        *slash = '/';
    }
    file = fopen(name, "wb");
    free(name);
    if (!file)
        return 0;
    put32(header + 2, 54 + size);
    put32(header + 10, 54);
    put32(header + 14, 40);
    put32(header + 18, width);
    put32(header + 22, height);
    header[26] = 1;
    header[28] = 24;
    put32(header + 34, size);
    pixels = malloc(size);
    memset(pixels, 0xff, size);
    fwrite(header, 1, sizeof header, file);
    fwrite(pixels, 1, size, file);
    free(pixels);
    fclose(file);
    return 1;
}

int cajashutdown(int code)
{
    return 0;
}
