/*
 * Stand-in for the Windows calls GalteZo.Common.Client makes through DllImport and that do not
 * exist under Mono on Linux:
 *   kernel32  GetPrivateProfileString / WritePrivateProfileString (ini files)
 *   MyZip.dll MyZip_AddDirectory / MyZip_ExtractFileAll (zip a folder / unzip into a folder)
 *   Shell32   SHGetFileInfo (file icons: none here)
 * GalteZo.Common.Client.dll.config maps "kernel32", "MyZip.dll" and "Shell32.dll" to this library
 * (libNativeIni.so). Strings arrive as UTF-8 (CharSet.Ansi under Mono).
 * Ini: "[section]" and "key=value" lines, names compared without case, as Windows does.
 * Zip: entries are written stored (no compression); extraction reads stored entries.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdint.h>
#include <ctype.h>
#include <dirent.h>
#include <sys/stat.h>

static char *read_all(const char *path, long *len)
{
	FILE *f = fopen(path, "rb");
	char *buf;
	if (!f) return NULL;
	fseek(f, 0, SEEK_END);
	*len = ftell(f);
	fseek(f, 0, SEEK_SET);
	buf = malloc(*len + 1);
	if (buf && fread(buf, 1, *len, f) != (size_t)*len) { free(buf); buf = NULL; }
	fclose(f);
	if (buf) buf[*len] = 0;
	return buf;
}

/* trims [*s, *e) of blanks */
static void trim(const char **s, const char **e)
{
	while (*s < *e && isspace((unsigned char)**s)) (*s)++;
	while (*e > *s && isspace((unsigned char)(*e)[-1])) (*e)--;
}

static int same(const char *s, const char *e, const char *name)
{
	size_t n = strlen(name);
	return (size_t)(e - s) == n && strncasecmp(s, name, n) == 0;
}

/* Walks the lines; for each calls back with the section the line is in. */
typedef struct { const char *ls, *le; int is_section; const char *ks, *ke, *vs, *ve; } line_t;

static const char *next_line(const char *p, line_t *l)
{
	const char *e = p;
	while (*e && *e != '\n') e++;
	l->ls = p; l->le = e; l->is_section = 0; l->ks = l->ke = l->vs = l->ve = NULL;
	{
		const char *s = p, *t = e;
		trim(&s, &t);
		if (s < t && *s == '[') {
			const char *c = memchr(s, ']', t - s);
			if (c) { l->is_section = 1; l->ks = s + 1; l->ke = c; trim(&l->ks, &l->ke); }
		} else if (s < t && *s != ';' && *s != '#') {
			const char *q = memchr(s, '=', t - s);
			if (q) {
				l->ks = s; l->ke = q; trim(&l->ks, &l->ke);
				l->vs = q + 1; l->ve = t; trim(&l->vs, &l->ve);
			}
		}
	}
	return *e ? e + 1 : e;
}

int64_t GetPrivateProfileString(const char *section, const char *key, const char *def,
	char *ret, int size, const char *file)
{
	long len;
	char *buf = read_all(file, &len);
	const char *val = def ? def : "";
	size_t vlen = strlen(val);
	if (buf) {
		const char *p = buf;
		int in = 0;
		line_t l;
		while (*p) {
			p = next_line(p, &l);
			if (l.is_section) in = same(l.ks, l.ke, section);
			else if (in && l.ks && same(l.ks, l.ke, key)) { val = l.vs; vlen = l.ve - l.vs; break; }
		}
	}
	if (size > 0) {
		if (vlen > (size_t)size - 1) vlen = size - 1;
		memcpy(ret, val, vlen);
		ret[vlen] = 0;
	} else vlen = 0;
	free(buf);
	return (int64_t)vlen;
}

/* key NULL removes the section, val NULL removes the key, otherwise the key is set. */
int64_t WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
	long len = 0;
	char *buf = read_all(file, &len);
	FILE *f;
	const char *p;
	int in = 0, done = 0, seen = 0;
	line_t l;
	if (!buf) { buf = strdup(""); len = 0; }
	f = fopen(file, "wb");
	if (!f) { free(buf); return 0; }
	p = buf;
	while (*p) {
		const char *nx = next_line(p, &l);
		if (l.is_section) {
			if (in && !done && key && val) { fprintf(f, "%s=%s\n", key, val); done = 1; }
			in = same(l.ks, l.ke, section);
			if (in) seen = 1;
			if (in && !key) { p = nx; continue; }
		} else if (in && !key) { p = nx; continue; }
		else if (in && l.ks && key && same(l.ks, l.ke, key)) {
			if (val && !done) { fprintf(f, "%s=%s\n", key, val); done = 1; }
			p = nx; continue;
		}
		fwrite(l.ls, 1, l.le - l.ls, f);
		if (*l.le) fputc('\n', f);
		p = nx;
	}
	if (key && val && !done) {
		if (len > 0 && buf[len - 1] != '\n') fputc('\n', f);
		if (!seen || !in) fprintf(f, "[%s]\n", section);
		fprintf(f, "%s=%s\n", key, val);
	}
	fclose(f);
	free(buf);
	return 1;
}

/* ---- MyZip: stored zip entries ---- */

static uint32_t crc_table[256];
static uint32_t crc32_of(const unsigned char *d, size_t n)
{
	uint32_t c = 0xFFFFFFFFu;
	size_t i;
	if (!crc_table[1]) {
		for (uint32_t k = 0; k < 256; k++) {
			uint32_t v = k;
			for (int j = 0; j < 8; j++) v = v & 1 ? 0xEDB88320u ^ (v >> 1) : v >> 1;
			crc_table[k] = v;
		}
	}
	for (i = 0; i < n; i++) c = crc_table[(c ^ d[i]) & 0xFF] ^ (c >> 8);
	return c ^ 0xFFFFFFFFu;
}

static void put16(FILE *f, unsigned v) { fputc(v & 0xFF, f); fputc((v >> 8) & 0xFF, f); }
static void put32(FILE *f, uint32_t v) { put16(f, v & 0xFFFF); put16(f, v >> 16); }

typedef struct { char *name; uint32_t crc, size, offset; } entry_t;
typedef struct { entry_t *e; int n, cap; } entries_t;

static int add_tree(FILE *z, const char *root, const char *rel, entries_t *es)
{
	char path[4096];
	DIR *d;
	struct dirent *de;
	snprintf(path, sizeof path, "%s/%s", root, rel);
	d = opendir(path);
	if (!d) return 0;
	while ((de = readdir(d))) {
		char r[2048], full[4096];
		struct stat st;
		if (!strcmp(de->d_name, ".") || !strcmp(de->d_name, "..")) continue;
		snprintf(r, sizeof r, "%s%s%s", rel, *rel ? "/" : "", de->d_name);
		snprintf(full, sizeof full, "%s/%s", root, r);
		if (stat(full, &st) != 0) continue;
		if (S_ISDIR(st.st_mode)) { if (!add_tree(z, root, r, es)) { closedir(d); return 0; } continue; }
		{
			long n;
			char *data = read_all(full, &n);
			entry_t *e;
			if (!data) { closedir(d); return 0; }
			if (es->n == es->cap) { es->cap = es->cap ? es->cap * 2 : 16; es->e = realloc(es->e, es->cap * sizeof(entry_t)); }
			e = &es->e[es->n++];
			e->name = strdup(r); e->crc = crc32_of((unsigned char *)data, n); e->size = n; e->offset = ftell(z);
			put32(z, 0x04034b50); put16(z, 20); put16(z, 0x800); put16(z, 0); put16(z, 0); put16(z, 0x21);
			put32(z, e->crc); put32(z, n); put32(z, n); put16(z, strlen(r)); put16(z, 0);
			fwrite(r, 1, strlen(r), z); fwrite(data, 1, n, z);
			free(data);
		}
	}
	closedir(d);
	return 1;
}

int MyZip_AddDirectory(const char *PathName, const char *ZipFile)
{
	entries_t es = {0};
	FILE *z = fopen(ZipFile, "wb");
	uint32_t cd, cdsize;
	int ok, i;
	if (!z) return 0;
	ok = add_tree(z, PathName, "", &es);
	cd = ftell(z);
	for (i = 0; i < es.n; i++) {
		entry_t *e = &es.e[i];
		put32(z, 0x02014b50); put16(z, 20); put16(z, 20); put16(z, 0x800); put16(z, 0); put16(z, 0); put16(z, 0x21);
		put32(z, e->crc); put32(z, e->size); put32(z, e->size); put16(z, strlen(e->name));
		put16(z, 0); put16(z, 0); put16(z, 0); put16(z, 0); put32(z, 0); put32(z, e->offset);
		fwrite(e->name, 1, strlen(e->name), z);
		free(e->name);
	}
	cdsize = ftell(z) - cd;
	put32(z, 0x06054b50); put16(z, 0); put16(z, 0); put16(z, es.n); put16(z, es.n);
	put32(z, cdsize); put32(z, cd); put16(z, 0);
	free(es.e);
	fclose(z);
	return ok;
}

static unsigned get16(const unsigned char *p) { return p[0] | p[1] << 8; }
static uint32_t get32(const unsigned char *p) { return get16(p) | (uint32_t)get16(p + 2) << 16; }

static void make_dirs(char *path)
{
	char *s;
	for (s = path + 1; *s; s++)
		if (*s == '/') { *s = 0; mkdir(path, 0755); *s = '/'; }
}

int MyZip_ExtractFileAll(const char *ZipFile, const char *PathName)
{
	long len, pos = 0;
	unsigned char *buf = (unsigned char *)read_all(ZipFile, &len);
	if (!buf) return 0;
	while (pos + 30 <= len && get32(buf + pos) == 0x04034b50) {
		unsigned method = get16(buf + pos + 8), nlen = get16(buf + pos + 26), xlen = get16(buf + pos + 28);
		uint32_t size = get32(buf + pos + 18);
		char out[4096];
		long data = pos + 30 + nlen + xlen;
		if (method != 0 || data + (long)size > len) { free(buf); return 0; }
		snprintf(out, sizeof out, "%s/%.*s", PathName, (int)nlen, buf + pos + 30);
		make_dirs(out);
		if (out[strlen(out) - 1] != '/') {
			FILE *f = fopen(out, "wb");
			if (!f) { free(buf); return 0; }
			fwrite(buf + data, 1, size, f);
			fclose(f);
		}
		pos = data + size;
	}
	free(buf);
	return 1;
}

/* Shell32 SHGetFileInfo (file-type icons in the attachment lists): no shell icons here, so it
   answers 0 and the callers leave the icon empty. */
int SHGetFileInfo(const char *path, unsigned attrs, void *info, unsigned size, unsigned flags)
{
	(void)path; (void)attrs; (void)info; (void)size; (void)flags;
	return 0;
}
