/* Stand-in for the Windows user32 calls that Mono on Linux lacks (built as libuser32.dll.so):
   each prints its call on stdout and reports success. */
#include <stdio.h>

int ReleaseCapture(void)
{
	printf("ReleaseCapture()\n");
	fflush(stdout);
	return 1;
}

int SystemParametersInfo(int action, int param, const char *value, int winIni)
{
	printf("SystemParametersInfo(%d, %d, %s, %d)\n", action, param, value, winIni);
	fflush(stdout);
	return 1;
}
