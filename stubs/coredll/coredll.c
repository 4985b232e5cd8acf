/* Stand-in for coredll.dll, the Windows CE system library, built as libcoredll.so and
 * loaded by Mono for "coredll.dll". Only the entry points the program calls. */
#include <stdio.h>
#include <stdint.h>
#include <string.h>

typedef struct {
    uint16_t year, month, day_of_week, day, hour, minute, second, millisecond;
} SYSTEMTIME;

#define IOCTL_HAL_GET_DEVICEID 0x01010054
#define SPI_GETOEMINFO 258

static const unsigned char preset_id[] = { 'S', 'T', 'U', 'B', 0x20, 0x07, 0x01, 0x42 };
static const unsigned char platform_id[] = { 0x00, 0x50, 0x41, 0x00, 0x13, 0x37, 0xC0, 0xDE };
static const char model[] = "PocketPC stand-in device";

/* The soft keyboard: there is none here, so showing or hiding it always succeeds. */
int SipShowIM(int flags) { (void)flags; return 1; }

/* Prints the time it was given and answers TRUE without touching this machine's clock. */
int SetSystemTime(const SYSTEMTIME *st)
{
    printf("[coredll] SetSystemTime %04u-%02u-%02u %02u:%02u:%02u UTC\n", st->year, st->month,
           st->day, st->hour, st->minute, st->second);
    fflush(stdout);
    return 1;
}

/* DEVICE_ID: five DWORDs (size, preset offset/bytes, platform offset/bytes) and the id bytes. */
int KernelIoControl(uint32_t code, void *in, uint32_t in_size, void *out, uint32_t out_size, uint32_t *returned)
{
    uint32_t header[5], size = 20 + sizeof preset_id + sizeof platform_id;
    (void)in; (void)in_size;
    if (code != IOCTL_HAL_GET_DEVICEID) return 0;
    if (returned) *returned = size;
    if (out_size < size) { if (out && out_size >= 4) memcpy(out, &size, 4); return 0; }
    header[0] = size;
    header[1] = 20; header[2] = sizeof preset_id;
    header[3] = 20 + sizeof preset_id; header[4] = sizeof platform_id;
    memcpy(out, header, 20);
    memcpy((char *)out + 20, preset_id, sizeof preset_id);
    memcpy((char *)out + 20 + sizeof preset_id, platform_id, sizeof platform_id);
    return 1;
}

/* SPI_GETOEMINFO writes the device model as a UTF-16 string; size is the buffer in bytes. */
int SystemParametersInfo(uint32_t action, uint32_t size, uint16_t *buffer, uint32_t win_ini)
{
    uint32_t i, n = sizeof model;
    (void)win_ini;
    if (action != SPI_GETOEMINFO || size < n * 2) return 0;
    for (i = 0; i < n; i++) buffer[i] = (unsigned char)model[i];
    return 1;
}
