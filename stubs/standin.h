/* Stand-in for the native library, which can't be had here: the types that the generated
   exports (exports.c) and the stand-in's runtime (standin.c) share. */
#include <stdint.h>

/* One argument as it arrived. k: 's' string, 'i' int, 'u' unsigned, 'l' int64, 'd' double,
   'p' handle, 'f' callback. */
typedef struct { char k; int64_t n; double d; const void *p; } Arg;
typedef union { int64_t n; double d; void *p; } Ret;

/* Every export hands its name, arguments, return kind (as Arg.k, or 'v' for void) and whether a
   property's get accessor calls it to this. */
Ret sk_call(const char *name, int argc, const Arg *argv, char ret, int get);
