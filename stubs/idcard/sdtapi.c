/* Stand-in for sdtapi.dll (the ID card reader's driver library, used by FormMain.btn_readCard_Click):
 * the card on the reader is a text file named by the environment variable BRATETRO_IDCARD, with UTF-8
 * "key=value" lines: name, sex (1 male, 2 female), nation (two-digit code, 01 = 汉族), birth (yyyyMMdd),
 * address, id, authority, start, end (validity, yyyyMMdd), photo (path of the image file whose bytes the
 * chip holds as its photo data; relative to the card file's folder). No file means no card on the reader.
 * Built with gcc into libsdtapi.so, which Mono loads for DllImport("sdtapi.dll"). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#if defined(__i386__)
#define SDTAPI __attribute__((stdcall))
#else
#define SDTAPI
#endif

#define RET_OK 144          /* 0x90: done */
#define RET_FOUND 159       /* 0x9F: card found */
#define RET_NO_CARD 128     /* 0x80: no card on the reader */
#define RET_READ_FAIL 65    /* 0x41: card could not be read */
#define RET_PORT_FAIL 1     /* port could not be opened */
#define PHOTO_MAX 3024      /* the photo buffer the caller passes */
#define LINE_MAX_LEN 1024

/* Byte offset and size of each UTF-16LE field of the base message, as the caller reads them. */
static const struct { const char *key; int offset; int size; } fields[] = {
    { "name", 0, 30 }, { "sex", 30, 2 }, { "nation", 32, 4 }, { "birth", 36, 16 },
    { "address", 52, 70 }, { "id", 122, 36 }, { "authority", 158, 30 },
    { "start", 188, 16 }, { "end", 204, 16 }
};
#define FIELD_COUNT (int)(sizeof(fields) / sizeof(fields[0]))
#define BASE_MSG_LEN 220

static const char *card_file(void)
{
    const char *path = getenv("BRATETRO_IDCARD");
    return (path != NULL && *path != '\0') ? path : NULL;
}

static int card_present(void)
{
    const char *path = card_file();
    FILE *f = path ? fopen(path, "rb") : NULL;
    if (f == NULL)
        return 0;
    fclose(f);
    return 1;
}

/* Value of key in the card file, without the line end; 0 when missing. */
static int card_value(const char *key, char *value, size_t size)
{
    char line[LINE_MAX_LEN];
    size_t keylen = strlen(key);
    int found = 0;
    FILE *f = card_file() ? fopen(card_file(), "rb") : NULL;
    if (f == NULL)
        return 0;
    while (!found && fgets(line, sizeof line, f) != NULL) {
        char *p = line;
        if ((unsigned char)p[0] == 0xEF && (unsigned char)p[1] == 0xBB && (unsigned char)p[2] == 0xBF)
            p += 3;
        if (strncmp(p, key, keylen) == 0 && p[keylen] == '=') {
            p += keylen + 1;
            p[strcspn(p, "\r\n")] = '\0';
            snprintf(value, size, "%s", p);
            found = 1;
        }
    }
    fclose(f);
    return found;
}

/* Writes UTF-8 text as UTF-16LE into size bytes, padded with spaces. */
static void put_utf16(unsigned char *dst, int size, const char *text)
{
    const unsigned char *s = (const unsigned char *)text;
    int pos = 0;
    while (*s != '\0' && pos + 2 <= size) {
        unsigned int c = *s++;
        if (c >= 0xE0 && s[0] && s[1]) {
            c = ((c & 0x0F) << 12) | ((s[0] & 0x3F) << 6) | (s[1] & 0x3F);
            s += 2;
        } else if (c >= 0xC0 && s[0]) {
            c = ((c & 0x1F) << 6) | (s[0] & 0x3F);
            s += 1;
        }
        dst[pos++] = (unsigned char)(c & 0xFF);
        dst[pos++] = (unsigned char)(c >> 8);
    }
    while (pos + 2 <= size) {
        dst[pos++] = ' ';
        dst[pos++] = 0;
    }
}

SDTAPI int SDT_OpenPort(int iPort)
{
    /* Serial ports 1-16 and USB ports 1001-1016. */
    return (iPort >= 1 && iPort <= 16) || (iPort >= 1001 && iPort <= 1016) ? RET_OK : RET_PORT_FAIL;
}

SDTAPI int SDT_ClosePort(int iPort)
{
    (void)iPort;
    return RET_OK;
}

SDTAPI int SDT_StartFindIDCard(int iPort, unsigned char *pucManaInfo, int iIfOpen)
{
    (void)iPort; (void)iIfOpen;
    if (pucManaInfo != NULL)
        memset(pucManaInfo, 0, 4);
    return card_present() ? RET_FOUND : RET_NO_CARD;
}

SDTAPI int SDT_SelectIDCard(int iPort, unsigned char *pucManaMsg, int iIfOpen)
{
    (void)iPort; (void)iIfOpen;
    if (pucManaMsg != NULL)
        memset(pucManaMsg, 0, 8);
    return card_present() ? RET_OK : RET_NO_CARD;
}

/* Fills the 220-byte base message and the photo data (at most PHOTO_MAX bytes). */
SDTAPI int SDT_ReadBaseMsg(int iPort, unsigned char *pucCHMsg, unsigned int *puiCHMsgLen,
                           unsigned char *pucPHMsg, unsigned int *puiPHMsgLen, int iIfOpen)
{
    char value[LINE_MAX_LEN];
    char photo[LINE_MAX_LEN];
    const char *slash;
    FILE *f;
    size_t len;
    int i;
    (void)iPort; (void)iIfOpen;
    if (!card_present() || pucCHMsg == NULL || pucPHMsg == NULL || puiCHMsgLen == NULL || puiPHMsgLen == NULL)
        return RET_NO_CARD;
    for (i = 0; i < FIELD_COUNT; i++) {
        if (!card_value(fields[i].key, value, sizeof value))
            value[0] = '\0';
        put_utf16(pucCHMsg + fields[i].offset, fields[i].size, value);
    }
    *puiCHMsgLen = BASE_MSG_LEN;
    if (!card_value("photo", value, sizeof value) || value[0] == '\0')
        return RET_READ_FAIL;
    slash = strrchr(card_file(), '/');
    if (value[0] != '/' && slash != NULL)
        snprintf(photo, sizeof photo, "%.*s/%s", (int)(slash - card_file()), card_file(), value);
    else
        snprintf(photo, sizeof photo, "%s", value);
    f = fopen(photo, "rb");
    if (f == NULL)
        return RET_READ_FAIL;
    len = fread(pucPHMsg, 1, PHOTO_MAX, f);
    /* A photo larger than the buffer cannot come from a card. */
    if (fgetc(f) != EOF) {
        fclose(f);
        return RET_READ_FAIL;
    }
    fclose(f);
    *puiPHMsgLen = (unsigned int)len;
    return RET_OK;
}
