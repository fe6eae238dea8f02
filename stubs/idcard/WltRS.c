/* Stand-in for WltRS.dll (the ID card reader's photo decoder, used by FormMain.btn_readCard_Click):
 * GetBmp(wltFile, intf) writes the photo beside the .wlt file under the same name with the .bmp extension.
 * The stand-in card (see sdtapi.c) holds the photo file's own bytes, so they are copied as they are; a BMP
 * photo gives a real .bmp (other formats still load, as GDI+ reads the content, not the name).
 * Built with gcc into libWltRS.so, which Mono loads for DllImport("WltRS.dll"). Returns 1 on success. */
#include <stdio.h>
#include <string.h>

#if defined(__i386__)
#define WLTAPI __attribute__((stdcall))
#else
#define WLTAPI
#endif

WLTAPI int GetBmp(const char *Wlt_File, int intf)
{
    char bmp[4096];
    char buffer[4096];
    size_t len;
    size_t n;
    FILE *in;
    FILE *out;
    (void)intf;
    if (Wlt_File == NULL)
        return -1;
    len = strlen(Wlt_File);
    if (len < 4 || len >= sizeof bmp || strcmp(Wlt_File + len - 4, ".wlt") != 0)
        return -1;
    memcpy(bmp, Wlt_File, len - 4);
    strcpy(bmp + len - 4, ".bmp");
    in = fopen(Wlt_File, "rb");
    if (in == NULL)
        return -2;
    out = fopen(bmp, "wb");
    if (out == NULL) {
        fclose(in);
        return -3;
    }
    while ((n = fread(buffer, 1, sizeof buffer, in)) > 0)
        fwrite(buffer, 1, n, out);
    fclose(in);
    fclose(out);
    return 1;
}
