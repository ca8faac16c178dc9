/* Stand-in for winmm.dll's PlaySound (the Windows sound API), mapped in by <dllmap> in the program's
   config. There is no sound device here: it plays nothing, and answers whether the sound file named
   could be opened, as PlaySound answers whether it played. */
#include <stdio.h>
#include <string.h>

int PlaySound(const char *name, int module, int flags)
{
	char path[4096];
	FILE *f;
	size_t i;
	if (name == NULL || strlen(name) >= sizeof path)
		return 0;
	for (i = 0; name[i]; i++)
		path[i] = name[i] == '\\' ? '/' : name[i];
	path[i] = 0;
	f = fopen(path, "rb");
	if (f == NULL)
		return 0;
	fclose(f);
	return 1;
}
