/*
 * Stand-in for the Windows kernel32 library on Linux: only GetPrivateProfileString, the one
 * function that a public call of com.dratetor.util.INIUtil reaches (ReadString(section, key)).
 * It reads the INI file's bytes as they are (INIUtil decodes them with code page 932), finds
 * the key in the section (names compared without case, blanks around them left out), and
 * copies the value or, when absent, the default into the buffer, at most size - 1 bytes and
 * a terminating zero. It returns the number of bytes copied, without the zero.
 * Built into libkernel32.so by src/Dratetor.csproj with gcc.
 */
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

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
	char line[65536];
	int in_section = 0;
	FILE *fp;

	if (section == NULL || key == NULL || file == NULL || (fp = fopen(file, "rb")) == NULL)
		return copy_out(def, ret, size);

	while (fgets(line, sizeof line, fp) != NULL) {
		char *text = trim(line);
		char *eq;
		if (*text == '[') {
			char *close = strchr(text, ']');
			if (close != NULL) {
				*close = '\0';
				in_section = strcasecmp(trim(text + 1), section) == 0;
			}
			continue;
		}
		if (!in_section || *text == ';' || (eq = strchr(text, '=')) == NULL)
			continue;
		*eq = '\0';
		if (strcasecmp(trim(text), key) == 0) {
			int len = copy_out(trim(eq + 1), ret, size);
			fclose(fp);
			return len;
		}
	}
	fclose(fp);
	return copy_out(def, ret, size);
}
