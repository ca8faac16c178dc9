/* Stand-in for kernel32.dll's GetDriveType (the Windows drive API), mapped in by <dllmap> in the
   program's config. A root is a mount point here (Mono's Environment.GetLogicalDrives lists them):
   what /proc/mounts says of it tells an optical disc (an iso9660 or udf file system, or a device
   named as a CD drive: /dev/sr*, /dev/cdrom*, /dev/scd*) from a fixed, remote or RAM disk. */
#include <stdio.h>
#include <string.h>

enum { Unknown, NoRootDir, Removable, Fixed, Remote, CdRom, RamDisk };

int GetDriveType(const char *root)
{
	char want[4096], device[4096], dir[4096], type[256];
	size_t n;
	int found = NoRootDir;
	FILE *mounts;
	if (root == NULL || (n = strlen(root)) >= sizeof want)
		return NoRootDir;
	strcpy(want, root);
	while (n > 1 && want[n - 1] == '/')
		want[--n] = 0;
	mounts = fopen("/proc/mounts", "r");
	if (mounts == NULL)
		return Unknown;
	while (fscanf(mounts, "%4095s %4095s %255s %*[^\n]", device, dir, type) == 3)
	{
		if (strcmp(dir, want) != 0)
			continue;
		if (strcmp(type, "iso9660") == 0 || strcmp(type, "udf") == 0 || strncmp(device, "/dev/sr", 7) == 0
			|| strncmp(device, "/dev/cdrom", 10) == 0 || strncmp(device, "/dev/scd", 8) == 0)
			found = CdRom;
		else if (strcmp(type, "nfs") == 0 || strcmp(type, "nfs4") == 0 || strcmp(type, "cifs") == 0)
			found = Remote;
		else if (strcmp(type, "tmpfs") == 0 || strcmp(type, "ramfs") == 0)
			found = RamDisk;
		else
			found = Fixed;
	}
	fclose(mounts);
	return found;
}
