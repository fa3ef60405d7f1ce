/* Stand-in for the native library, which can't be had here. It does none of the engine's work:
   it keeps each object's properties, holds real byte buffers, accepts callbacks without calling
   them, and answers every other entry point by recording the call as the object's LastErrorText
   and failing, so every licence check is refused. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "standin.h"

enum { OBJ = 0x6f626a31, BYTES = 0x62797431 };

typedef struct { char *key; uint16_t *s; int64_t n; double d; } Prop;
typedef struct { uint32_t magic; int count; Prop *props; uint16_t *record; } Obj;
typedef struct { uint32_t magic; uint32_t size; unsigned char *data; } Bytes;
typedef struct { uint16_t *b; size_t n, cap; } Buf;

static const uint16_t *const EMPTY = (const uint16_t *)u"";
static const uint16_t *const VERSION = (const uint16_t *)u"stand-in for the native library, which does none of its work";

static size_t len16(const uint16_t *s) { size_t n = 0; while (s[n]) n++; return n; }

static void add16(Buf *b, const uint16_t *s, size_t n) {
    if (b->n + n + 1 > b->cap) {
        b->cap = 2 * (b->n + n + 1);
        b->b = realloc(b->b, b->cap * sizeof *b->b);
    }
    memcpy(b->b + b->n, s, n * sizeof *s);
    b->n += n;
    b->b[b->n] = 0;
}

static void add8(Buf *b, const char *s) {
    for (; *s; s++) { uint16_t c = (unsigned char)*s; add16(b, &c, 1); }
}

static uint16_t *copy16(const uint16_t *s) {
    Buf b = {0};
    add16(&b, s, len16(s));
    return b.b;
}

/* The property kept under key (its first n characters), letter case aside; made if create. */
static Prop *prop(Obj *o, const char *key, size_t n, int create) {
    for (int i = 0; i < o->count; i++)
        if (strlen(o->props[i].key) == n && !strncasecmp(o->props[i].key, key, n)) return &o->props[i];
    if (!create) return NULL;
    o->props = realloc(o->props, (o->count + 1) * sizeof *o->props);
    Prop *p = &o->props[o->count++];
    memset(p, 0, sizeof *p);
    p->key = strndup(key, n);
    return p;
}

static void record(Obj *o, const char *name, int argc, const Arg *argv) {
    Buf b = {0};
    char num[64];
    add8(&b, name);
    add8(&b, "(");
    for (int i = 1; i < argc; i++) {
        const Arg *a = &argv[i];
        if (i > 1) add8(&b, ", ");
        if (a->k == 'd') snprintf(num, sizeof num, "%g", a->d);
        else if (strchr("iul", a->k)) snprintf(num, sizeof num, "%lld", (long long)a->n);
        else if (!a->p) strcpy(num, "null");
        else if (a->k == 'p' && ((const Bytes *)a->p)->magic == BYTES)
            snprintf(num, sizeof num, "<%u bytes>", ((const Bytes *)a->p)->size);
        else strcpy(num, a->k == 's' ? "\"" : "<object>");
        add8(&b, num);
        if (a->k == 's' && a->p) { add16(&b, a->p, len16(a->p)); add8(&b, "\""); }
    }
    add8(&b, ")\nnot performed: the native library here is a stand-in");
    free(o->record);
    o->record = b.b;
    prop(o, "LastMethodSuccess", 17, 1)->n = 0;
}

/* The byte buffers that CkObject uses are real. */
static Ret bytes(const char *name, const Arg *argv) {
    Ret r = {0};
    Bytes *b = argv ? (Bytes *)argv[0].p : NULL;
    if (!strcmp(name, "CkByteData_CreateA")) {
        b = calloc(1, sizeof *b);
        b->magic = BYTES;
        r.p = b;
    } else if (!b) {
    } else if (!strcmp(name, "CkByteData_DisposeA")) {
        b->magic = 0;
        free(b->data);
        free(b);
    } else if (!strcmp(name, "CkByteData_getSize")) {
        r.n = b->size;
    } else if (!strcmp(name, "CkByteData_getData")) {
        r.p = b->data;
    } else if (!strcmp(name, "CkByteData_borrowData")) {
        b->size = (uint32_t)argv[2].n;
        b->data = realloc(b->data, b->size ? b->size : 1);
        memcpy(b->data, argv[1].p, b->size);
    }
    return r;
}

Ret sk_call(const char *name, int argc, const Arg *argv, char ret, int get) {
    Ret r = {0};
    if (!strncmp(name, "CkByteData_", 11)) return bytes(name, argv);
    const char *x = strchr(name, '_') + 1;
    size_t n = strlen(x);
    if (n && x[n - 1] == 'W') n--;
    if ((n == 6 && !strncmp(x, "Create", 6)) || (n == 7 && !strncmp(x, "Create2", 7))) {
        Obj *o = calloc(1, sizeof *o);
        o->magic = OBJ;
        r.p = o;
        return r;
    }
    Obj *o = argc ? (Obj *)argv[0].p : NULL;
    if (!o) return r;
    if (n == 7 && !strncmp(x, "Dispose", 7)) {
        for (int i = 0; i < o->count; i++) { free(o->props[i].key); free(o->props[i].s); }
        free(o->props);
        free(o->record);
        o->magic = 0;
        free(o);
    } else if (!strncmp(x, "setFn", 5) || !strcmp(x, "setupReturnedObjCb")) {
    } else if (argc == 2 && !strncmp(x, "put", 3) && isupper((unsigned char)x[3])) {
        Prop *p = prop(o, x + 3, n - 3, 1);
        const Arg *v = &argv[1];
        if (v->k == 's') { free(p->s); p->s = v->p ? copy16(v->p) : NULL; }
        else if (v->k == 'd') p->d = v->d;
        else p->n = v->k == 'p' ? (int64_t)(intptr_t)v->p : v->n;
    } else if (get) {
        if (!strncmp(x, "lastError", 9)) r.p = (void *)(o->record ? o->record : EMPTY);
        else if (n == 7 && !strncmp(x, "version", 7)) r.p = (void *)VERSION;
        else {
            int skip = !strncmp(x, "get", 3) && isupper((unsigned char)x[3]) ? 3 : 0;
            Prop *p = prop(o, x + skip, n - skip, 0);
            if (ret == 'p') r.p = (void *)(p && p->s ? p->s : EMPTY);
            else if (ret == 'd') r.d = p ? p->d : 0;
            else r.n = p ? p->n : 0;
        }
    } else {
        record(o, name, argc, argv);
    }
    return r;
}
