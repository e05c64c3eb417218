/*
 * iomap.c - stand-in for Mono's MONO_IOMAP (Windows backslash paths) under Mono 6.8.
 *
 * Mono 6.8 ignores MONO_IOMAP, but the back end builds paths such as folder + "\\config.xml" or
 * path + @"\TextLogs\" + name. Preloaded into mono by .ci/run and the start command
 * (LD_PRELOAD=.../libiomap.so mono ...), this library turns every '\' in the path argument of the
 * libc calls Mono 6.8's System.IO makes into '/' before calling the real function. Nothing else
 * changes: no case folding, no drive letters, paths without '\' pass through untouched, and in a
 * process that is not mono (a child that inherits LD_PRELOAD) it does nothing.
 *
 * The calls were found by tracing File.Exists/ReadAllText/AppendText/CreateText/Copy/Move/Delete,
 * Directory.Exists/CreateDirectory/GetFiles/Move/Delete, FileStream, StreamWriter,
 * XElement.Load, XDocument.Save, DataSet.ReadXml/WriteXml with backslash paths: they reach libc
 * (from mono and libmono-native.so, glibc 2.36) only as open, stat, lstat, mkdir, rmdir, unlink,
 * rename, link (File.Move), chmod (SetAttributes), utimes (SetLastWriteTime) and opendir.
 *
 * open64, stat64 and lstat64 are wrapped too, for a Mono built with 64-bit file offsets.
 *
 * mkdir also creates missing parents when the path had a '\': Directory.CreateDirectory only
 * splits on '/', so for "Logs\TextLogs" it makes a single mkdir call.
 *
 * Build: gcc -shared -fPIC -O2 -o libiomap.so iomap.c -ldl
 */
#define _GNU_SOURCE
#include <dirent.h>
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <stdarg.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <unistd.h>

/* 1 when this process is mono (mono, mono-sgen, ...), 0 otherwise; decided on first use. */
static int active(void)
{
    static int on = -1;
    if (on < 0) {
        char exe[PATH_MAX];
        ssize_t n = readlink("/proc/self/exe", exe, sizeof exe - 1);
        exe[n > 0 ? n : 0] = '\0';
        const char *base = strrchr(exe, '/');
        on = strncmp(base ? base + 1 : exe, "mono", 4) == 0;
    }
    return on;
}

/* Returns p, or buf holding p with every '\' turned into '/'. */
static const char *fix(const char *p, char *buf)
{
    if (!p || !strchr(p, '\\') || !active())
        return p;
    size_t n = strlen(p);
    if (n >= PATH_MAX)
        return p;
    for (size_t i = 0; i <= n; i++)
        buf[i] = p[i] == '\\' ? '/' : p[i];
    return buf;
}

/* The next definition of name (libc's), looked up once. */
#define REAL(name) \
    static __typeof__(name) *real; \
    if (!real) real = (__typeof__(name) *)dlsym(RTLD_NEXT, #name)

/* A function whose first argument is the path. */
#define WRAP1(ret, name, params, args) \
    ret name(const char *path params) { REAL(name); char b[PATH_MAX]; return real(fix(path, b) args); }
/* A function whose first two arguments are paths. */
#define WRAP2(name) \
    int name(const char *from, const char *to) \
    { REAL(name); char b1[PATH_MAX], b2[PATH_MAX]; return real(fix(from, b1), fix(to, b2)); }

#define P(...) , __VA_ARGS__
WRAP1(int, stat, P(struct stat *st), P(st))
WRAP1(int, lstat, P(struct stat *st), P(st))
WRAP1(int, stat64, P(struct stat64 *st), P(st))
WRAP1(int, lstat64, P(struct stat64 *st), P(st))
WRAP1(int, rmdir, , )
WRAP1(int, unlink, , )
WRAP1(int, chmod, P(mode_t mode), P(mode))
WRAP1(int, utimes, P(const struct timeval tv[2]), P(tv))
WRAP1(DIR *, opendir, , )
WRAP2(rename)
WRAP2(link)

/* open and open64: the mode argument is there only when the flags create a file. */
#define WRAP_OPEN(name) \
    int name(const char *path, int flags, ...) \
    { \
        REAL(name); \
        mode_t mode = 0; \
        if (flags & (O_CREAT | O_TMPFILE)) { \
            va_list ap; \
            va_start(ap, flags); \
            mode = va_arg(ap, mode_t); \
            va_end(ap); \
        } \
        char b[PATH_MAX]; \
        return real(fix(path, b), flags, mode); \
    }
WRAP_OPEN(open)
WRAP_OPEN(open64)

int mkdir(const char *path, mode_t mode)
{
    REAL(mkdir);
    char b[PATH_MAX];
    const char *p = fix(path, b);
    int rc = real(p, mode);
    if (rc != 0 && errno == ENOENT && p == b) {
        for (char *q = b + 1; *q; q++)
            if (*q == '/' && q[-1] != '/') {
                *q = '\0';
                real(b, mode); /* EEXIST and the like: the final mkdir reports what matters */
                *q = '/';
            }
        rc = real(b, mode);
    }
    return rc;
}
