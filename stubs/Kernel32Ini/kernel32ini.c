/* Stand-in for the Win32 profile call that BarCodePrint.API makes through kernel32, for Mono on
   Linux (built as libkernel32.so beside the program, where Mono finds [DllImport("kernel32")]): GetPrivateProfileString reads one value
   from an ini file; sections and keys match without regard to case, as on Windows. */
#include <ctype.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s))
        s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1]))
        *--e = 0;
    return s;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    char line[1024], *s, *eq;
    const char *val = def ? def : "";
    int in = 0, n;
    FILE *f = fopen(path, "r");
    while (f && fgets(line, sizeof line, f))
    {
        s = trim(line);
        if (*s == '[')
        {
            s[strcspn(s, "]")] = 0;
            in = strcasecmp(trim(s + 1), section) == 0;
        }
        else if (in && (eq = strchr(s, '=')) != NULL)
        {
            *eq = 0;
            if (strcasecmp(trim(s), key) == 0)
            {
                val = trim(eq + 1);
                break;
            }
        }
    }
    n = (int)strlen(val);
    if (n > size - 1)
        n = size - 1;
    memcpy(ret, val, n);
    ret[n] = 0;
    if (f)
        fclose(f);
    return n;
}
