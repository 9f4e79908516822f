/* Stand-in for the Windows kernel32 calls the forms make on a USB device (CreateFile, ReadFile,
 * WriteFile, CloseHandle), given to Mono in LD_PRELOAD: they are open, read, write and close. A
 * failed open returns -1 (INVALID_HANDLE_VALUE). */
#include <fcntl.h>
#include <stdint.h>
#include <unistd.h>

intptr_t CreateFile(const char *name, uint32_t access, uint32_t share, void *security, uint32_t disposition,
                    uint32_t flags, void *template_file)
{
    return open(name, O_RDWR | O_NOCTTY);
}

int ReadFile(intptr_t handle, void *buffer, uint32_t count, uint32_t *done, void *overlapped)
{
    ssize_t n = read((int)handle, buffer, count);
    if (done)
        *done = n < 0 ? 0 : (uint32_t)n;
    return n >= 0;
}

int WriteFile(intptr_t handle, const void *buffer, uint32_t count, uint32_t *done, void *overlapped)
{
    ssize_t n = write((int)handle, buffer, count);
    if (done)
        *done = n < 0 ? 0 : (uint32_t)n;
    return n >= 0;
}

int CloseHandle(intptr_t handle)
{
    return close((int)handle) == 0;
}
