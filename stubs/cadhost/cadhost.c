/*
 * Stand-in of the host modules that DLLWraper imports (acad.exe, accore.dll, icad.exe, pcad.exe,
 * CADdirektEL32/64.dll, CADdirektEL32/64.arx): one shared library, copied beside caddirektelui.dll
 * under each of those names. It keeps the host's environment values, its variables and its
 * current text style, and prints the commands posted to it. The sds_ and aced functions take
 * UTF-16 text (.NET's CharSet.Unicode), the others 8-bit text. The C++-mangled acedPostCommand
 * names are mapped to acedPostCommand in caddirektelui.dll.config.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define RTNORM 5100
#define RTERROR (-5001)

struct entry {
    char *name;
    char *value;
    struct entry *next;
};

static struct entry *environment;
static struct entry *variables;
static char *text_style;

static struct entry *find(struct entry *list, const char *name)
{
    for (; list != NULL; list = list->next)
        if (strcmp(list->name, name) == 0)
            return list;
    return NULL;
}

static void set(struct entry **list, const char *name, const char *value)
{
    struct entry *found = find(*list, name);
    if (found == NULL) {
        found = calloc(1, sizeof *found);
        found->name = strdup(name);
        found->next = *list;
        *list = found;
    } else {
        free(found->value);
    }
    found->value = strdup(value);
}

/* UTF-16 to UTF-8; the caller frees the result. */
static char *from_utf16(const uint16_t *text)
{
    size_t length = 0;
    while (text[length] != 0)
        length++;
    char *out = malloc(length * 3 + 1), *p = out;
    for (size_t i = 0; i < length; i++) {
        uint32_t c = text[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < length && text[i + 1] >= 0xDC00 && text[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (text[++i] - 0xDC00);
        if (c < 0x80) {
            *p++ = (char)c;
        } else if (c < 0x800) {
            *p++ = (char)(0xC0 | c >> 6);
            *p++ = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            *p++ = (char)(0xE0 | c >> 12);
            *p++ = (char)(0x80 | (c >> 6 & 0x3F));
            *p++ = (char)(0x80 | (c & 0x3F));
        } else {
            *p++ = (char)(0xF0 | c >> 18);
            *p++ = (char)(0x80 | (c >> 12 & 0x3F));
            *p++ = (char)(0x80 | (c >> 6 & 0x3F));
            *p++ = (char)(0x80 | (c & 0x3F));
        }
    }
    *p = 0;
    return out;
}

/* UTF-8 to UTF-16 into out. */
static void to_utf16(const char *text, uint16_t *out)
{
    const unsigned char *s = (const unsigned char *)text;
    while (*s != 0) {
        uint32_t c = *s++;
        if (c >= 0xF0) {
            c = (c & 0x07) << 18 | (s[0] & 0x3F) << 12 | (s[1] & 0x3F) << 6 | (s[2] & 0x3F);
            s += 3;
        } else if (c >= 0xE0) {
            c = (c & 0x0F) << 12 | (s[0] & 0x3F) << 6 | (s[1] & 0x3F);
            s += 2;
        } else if (c >= 0xC0) {
            c = (c & 0x1F) << 6 | (s[0] & 0x3F);
            s += 1;
        }
        if (c >= 0x10000) {
            *out++ = (uint16_t)(0xD800 + ((c - 0x10000) >> 10));
            *out++ = (uint16_t)(0xDC00 + ((c - 0x10000) & 0x3FF));
        } else {
            *out++ = (uint16_t)c;
        }
    }
    *out = 0;
}

static int setenv_utf16(const uint16_t *name, const uint16_t *value)
{
    char *n = from_utf16(name), *v = from_utf16(value);
    set(&environment, n, v);
    free(n);
    free(v);
    return RTNORM;
}

static int getenv_utf16(const uint16_t *name, uint16_t *value)
{
    char *n = from_utf16(name);
    struct entry *found = find(environment, n);
    free(n);
    to_utf16(found == NULL ? "" : found->value, value);
    return found == NULL ? RTERROR : RTNORM;
}

int sds_setenv(const uint16_t *name, const uint16_t *value) { return setenv_utf16(name, value); }
int sds_getenv(const uint16_t *name, uint16_t *value) { return getenv_utf16(name, value); }
int acedSetEnv(const uint16_t *name, const uint16_t *value) { return setenv_utf16(name, value); }
int acedGetEnv(const uint16_t *name, uint16_t *value) { return getenv_utf16(name, value); }

int SetVar(const char *name, double value)
{
    char text[64];
    snprintf(text, sizeof text, "%g", value);
    set(&variables, name, text);
    return RTNORM;
}

int GetVar(const char *name, char *value)
{
    struct entry *found = find(variables, name);
    strcpy(value, found == NULL ? "" : found->value);
    return found == NULL ? RTERROR : RTNORM;
}

void SetTextStyle(const char *name, char *current)
{
    free(text_style);
    text_style = strdup(name);
    strcpy(current, text_style);
}

int acedPostCommand(const uint16_t *command)
{
    char *text = from_utf16(command);
    printf("acedPostCommand: %s\n", text);
    fflush(stdout);
    free(text);
    return RTNORM;
}

int VVSPostCommand(const char *command)
{
    printf("VVSPostCommand: %s\n", command);
    fflush(stdout);
    return RTNORM;
}

int VVSSendCommand(void)
{
    printf("VVSSendCommand\n");
    fflush(stdout);
    return RTNORM;
}
