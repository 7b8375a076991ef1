/*
 * Stand-in for the Windows kernel32 private-profile (INI file) functions that the parts' IniFile
 * classes call through P/Invoke. Mono on Linux has no kernel32; each part's App.config maps
 * kernel32.dll to this library (libkernel32.so, built beside each exe). It reads and writes a real
 * INI file: [section] lines, key=value lines, comments (;) kept as they are. Strings are UTF-8,
 * as Mono marshals CharSet.Auto on Linux. A backslash in the file name is read as '/'.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char **lines; int count; } ini_t;

static char *trim(char *s)
{
    char *e;
    while (*s && isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = '\0';
    return s;
}

static char *unix_path(const char *file)
{
    char *p = strdup(file ? file : ""), *c;
    for (c = p; *c; c++) if (*c == '\\') *c = '/';
    return p;
}

static void ini_load(ini_t *ini, const char *file)
{
    char *path = unix_path(file), buf[65536];
    FILE *f = fopen(path, "r");
    ini->lines = NULL; ini->count = 0;
    free(path);
    if (!f) return;
    while (fgets(buf, sizeof buf, f)) {
        size_t n = strlen(buf);
        while (n && (buf[n - 1] == '\n' || buf[n - 1] == '\r')) buf[--n] = '\0';
        ini->lines = realloc(ini->lines, sizeof(char *) * (ini->count + 1));
        ini->lines[ini->count++] = strdup(buf);
    }
    fclose(f);
}

static int ini_save(ini_t *ini, const char *file)
{
    char *path = unix_path(file);
    FILE *f = fopen(path, "w");
    int i;
    free(path);
    if (!f) return 0;
    for (i = 0; i < ini->count; i++) fprintf(f, "%s\r\n", ini->lines[i]);
    fclose(f);
    return 1;
}

static void ini_free(ini_t *ini)
{
    int i;
    for (i = 0; i < ini->count; i++) free(ini->lines[i]);
    free(ini->lines);
}

/* The name of a "[name]" line in out, or 0 when the line is no section header. */
static int section_name(const char *line, char *out, size_t size)
{
    char tmp[4096], *s, *e;
    snprintf(tmp, sizeof tmp, "%s", line);
    s = trim(tmp);
    if (*s != '[' || !(e = strchr(s, ']'))) return 0;
    *e = '\0';
    snprintf(out, size, "%s", trim(s + 1));
    return 1;
}

/* Splits a "key=value" line; 0 for comments and lines with no '='. */
static int key_value(const char *line, char *key, char *value, size_t size)
{
    char tmp[65536], *s, *eq;
    snprintf(tmp, sizeof tmp, "%s", line);
    s = trim(tmp);
    if (*s == ';' || *s == '[' || !(eq = strchr(s, '='))) return 0;
    *eq = '\0';
    snprintf(key, size, "%s", trim(s));
    snprintf(value, size, "%s", trim(eq + 1));
    return 1;
}

/* Index of the section header line, or -1. */
static int find_section(ini_t *ini, const char *app)
{
    char name[4096];
    int i;
    for (i = 0; i < ini->count; i++)
        if (section_name(ini->lines[i], name, sizeof name) && strcasecmp(name, app) == 0) return i;
    return -1;
}

/* One past the last line of the section that starts at line sec. */
static int section_end(ini_t *ini, int sec)
{
    char name[4096];
    int i;
    for (i = sec + 1; i < ini->count; i++)
        if (section_name(ini->lines[i], name, sizeof name)) break;
    return i;
}

static int find_key(ini_t *ini, int sec, const char *key, char *value, size_t size)
{
    char k[4096];
    int i, end = section_end(ini, sec);
    for (i = sec + 1; i < end; i++)
        if (key_value(ini->lines[i], k, value, size) && strcasecmp(k, key) == 0) return i;
    return -1;
}

/* Copies a list of strings, each ended by '\0', the list ended by another '\0', as Windows does. */
typedef struct { char *buf; unsigned size, used; } list_t;

static void list_add(list_t *l, const char *s)
{
    size_t n = strlen(s);
    if (l->size < 2) return;
    if (l->used + n + 2 > l->size) n = l->size - l->used >= 2 ? l->size - l->used - 2 : 0;
    if (l->used + 2 > l->size) return;
    memcpy(l->buf + l->used, s, n);
    l->used += n;
    l->buf[l->used++] = '\0';
    l->buf[l->used] = '\0';
}

static unsigned list_done(list_t *l)
{
    if (l->size == 0) return 0;
    if (l->used == 0) { l->buf[0] = '\0'; if (l->size > 1) l->buf[1] = '\0'; }
    return l->used;
}

static unsigned copy_out(char *buf, unsigned size, const char *s)
{
    size_t n = strlen(s);
    if (!buf || size == 0) return 0;
    if (n >= size) n = size - 1;
    memcpy(buf, s, n);
    buf[n] = '\0';
    return (unsigned)n;
}

unsigned GetPrivateProfileString(const char *app, const char *key, const char *def, char *buf,
                                 unsigned size, const char *file)
{
    ini_t ini;
    char value[65536], name[4096];
    unsigned r;
    int i, sec;
    list_t l = { buf, size, 0 };
    ini_load(&ini, file);
    if (!app) {
        for (i = 0; i < ini.count; i++)
            if (section_name(ini.lines[i], name, sizeof name)) list_add(&l, name);
        r = list_done(&l);
    } else if (!key) {
        sec = find_section(&ini, app);
        if (sec >= 0)
            for (i = sec + 1; i < section_end(&ini, sec); i++)
                if (key_value(ini.lines[i], name, value, sizeof value)) list_add(&l, name);
        r = list_done(&l);
    } else {
        sec = find_section(&ini, app);
        if (sec >= 0 && find_key(&ini, sec, key, value, sizeof value) >= 0) r = copy_out(buf, size, value);
        else {
            snprintf(value, sizeof value, "%s", def ? def : "");
            r = copy_out(buf, size, trim(value));
        }
    }
    ini_free(&ini);
    return r;
}

int GetPrivateProfileInt(const char *app, const char *key, int def, const char *file)
{
    char buf[64];
    if (GetPrivateProfileString(app, key, "", buf, sizeof buf, file) == 0) return def;
    return atoi(buf);
}

int GetPrivateProfileSection(const char *app, char *buf, unsigned size, const char *file)
{
    ini_t ini;
    char tmp[65536];
    int i, sec, end;
    list_t l = { buf, size, 0 };
    ini_load(&ini, file);
    sec = find_section(&ini, app ? app : "");
    if (sec >= 0)
        for (i = sec + 1, end = section_end(&ini, sec); i < end; i++) {
            snprintf(tmp, sizeof tmp, "%s", ini.lines[i]);
            if (*trim(tmp) && *trim(tmp) != ';') list_add(&l, trim(tmp));
        }
    ini_free(&ini);
    return (int)list_done(&l);
}

int GetPrivateProfileSectionNames(char *buf, unsigned size, const char *file)
{
    return (int)GetPrivateProfileString(NULL, NULL, NULL, buf, size, file);
}

int WritePrivateProfileString(const char *app, const char *key, const char *value, const char *file)
{
    ini_t ini;
    char old[65536], line[65536];
    int sec, i, at, ok;
    if (!app) return 0;
    ini_load(&ini, file);
    sec = find_section(&ini, app);
    if (!key) {                               /* delete the whole section */
        if (sec >= 0) {
            int end = section_end(&ini, sec);
            for (i = sec; i < end; i++) free(ini.lines[i]);
            memmove(ini.lines + sec, ini.lines + end, sizeof(char *) * (ini.count - end));
            ini.count -= end - sec;
        }
    } else if (!value) {                      /* delete one key */
        if (sec >= 0 && (at = find_key(&ini, sec, key, old, sizeof old)) >= 0) {
            free(ini.lines[at]);
            memmove(ini.lines + at, ini.lines + at + 1, sizeof(char *) * (ini.count - at - 1));
            ini.count--;
        }
    } else {
        snprintf(line, sizeof line, "%s=%s", key, value);
        if (sec < 0) {
            ini.lines = realloc(ini.lines, sizeof(char *) * (ini.count + 2));
            snprintf(old, sizeof old, "[%s]", app);
            ini.lines[ini.count++] = strdup(old);
            ini.lines[ini.count++] = strdup(line);
        } else if ((at = find_key(&ini, sec, key, old, sizeof old)) >= 0) {
            free(ini.lines[at]);
            ini.lines[at] = strdup(line);
        } else {
            at = section_end(&ini, sec);
            while (at > sec + 1 && !*ini.lines[at - 1]) at--;   /* before the blank lines that end it */
            ini.lines = realloc(ini.lines, sizeof(char *) * (ini.count + 1));
            memmove(ini.lines + at + 1, ini.lines + at, sizeof(char *) * (ini.count - at));
            ini.lines[at] = strdup(line);
            ini.count++;
        }
    }
    ok = ini_save(&ini, file);
    ini_free(&ini);
    return ok;
}
