/*
 * Stand-in for the Windows kernel32 library on Linux: only GetPrivateProfileString, the one
 * function that a public call of com.dratetor.util.INIUtil reaches (ReadString(section, key)).
 * It reads the INI file's bytes as they are (INIUtil decodes them with code page 932), finds
 * the key in the section (names compared in code page 932 without case, blanks around them
 * left out; Mono hands the names over as UTF-8, so they are converted with iconv first), drops
 * a pair of double or single quotes around the value, and copies the value or, when absent,
 * the default into the buffer, at most size - 1 bytes and a terminating zero. It returns the
 * number of bytes copied, without the zero.
 * Built into libkernel32.so by src/Dratetor.csproj with gcc.
 */
#include <stdio.h>
#include <string.h>
#include <ctype.h>
#include <iconv.h>

static char *trim(char *s)
{
	char *end;
	while (isspace((unsigned char)*s))
		s++;
	end = s + strlen(s);
	while (end > s && isspace((unsigned char)end[-1]))
		*--end = '\0';
	return s;
}

static const char *to_cp932(const char *name, char *out, size_t size)
{
	iconv_t cd = iconv_open("CP932", "UTF-8");
	char *in = (char *)name, *to = out;
	size_t in_left = strlen(name), out_left = size - 1;
	size_t done;
	if (cd == (iconv_t)-1)
		return name;
	done = iconv(cd, &in, &in_left, &to, &out_left);
	iconv_close(cd);
	if (done == (size_t)-1)
		return name;
	*to = '\0';
	return out;
}

/* Equal without case; the second byte of a double-byte character is compared as it is. */
static int name_equal(const char *a, const char *b)
{
	for (; *a != '\0' && *b != '\0'; a++, b++) {
		unsigned char c = (unsigned char)*a;
		if ((c >= 0x81 && c <= 0x9F) || (c >= 0xE0 && c <= 0xFC)) {
			if (*a != *b || *++a != *++b || *a == '\0')
				break;
		} else if (tolower(c) != tolower((unsigned char)*b))
			return 0;
	}
	return *a == *b;
}

static char *unquote(char *value)
{
	size_t len = strlen(value);
	if (len >= 2 && (*value == '"' || *value == '\'') && value[len - 1] == *value) {
		value[len - 1] = '\0';
		return value + 1;
	}
	return value;
}

static int copy_out(const char *value, char *ret, int size)
{
	int len;
	if (ret == NULL || size <= 0)
		return 0;
	len = value == NULL ? 0 : (int)strlen(value);
	if (len > size - 1)
		len = size - 1;
	if (len > 0)
		memcpy(ret, value, len);
	ret[len] = '\0';
	return len;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
	char *ret, int size, const char *file)
{
	char line[65536], section_cp932[1024], key_cp932[1024];
	int in_section = 0;
	FILE *fp;

	if (section == NULL || key == NULL || file == NULL || (fp = fopen(file, "rb")) == NULL)
		return copy_out(def, ret, size);
	section = to_cp932(section, section_cp932, sizeof section_cp932);
	key = to_cp932(key, key_cp932, sizeof key_cp932);

	while (fgets(line, sizeof line, fp) != NULL) {
		char *text = trim(line);
		char *eq;
		if (*text == '[') {
			char *close = strchr(text, ']');
			if (close != NULL) {
				*close = '\0';
				in_section = name_equal(trim(text + 1), section);
			}
			continue;
		}
		if (!in_section || *text == ';' || (eq = strchr(text, '=')) == NULL)
			continue;
		*eq = '\0';
		if (name_equal(trim(text), key)) {
			int len = copy_out(unquote(trim(eq + 1)), ret, size);
			fclose(fp);
			return len;
		}
	}
	fclose(fp);
	return copy_out(def, ret, size);
}
