/*
 * Stand-in for the thermometer (USB HID, vendor 0x0C45, product 0x7401) and its HID library RDing.dll.
 * Built as libRDing.so next to TEMPerNTC.exe, where Mono finds it for [DllImport("RDing.dll")].
 *
 * The device is a text file named by the environment variable TEMPER_DEVICE:
 *     <inner> <probe A> <probe B> [firmware]      e.g.  "23.5 21.0 19.75 TEMPerNTC"
 * in °C; it is read again at every reading, so editing it changes what the device reports. Without the variable or
 * the file there is no device (OpenUSBDevice returns -1, reads fail).
 *
 * Reports are 9 bytes: a 0x00 report id, then 8 bytes. Commands (bytes 1..8):
 *     01 80 33 01 ..  read: answer 80 02 II II AA AA BB BB, each a signed big-endian value in 1/100 °C
 *     01 86 FF 01 ..  firmware: two answers of 8 ASCII bytes each
 *     01 85 DD 01 ..  start of calibration: answer byte 4 = 0x55
 *     01 81 55 01 i a b ..  calibration: inner offset i/16, probe offsets a/10 and b/10 °C (signed bytes), added to
 *                     the temperatures reported from then on; answer byte 4 = 0x55
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static unsigned char command[8];
static int answers;
static double offset_inner, offset_a, offset_b;

static int read_device(double t[3], char *firmware)
{
    const char *path = getenv("TEMPER_DEVICE");
    FILE *f = path ? fopen(path, "r") : NULL;
    int n = 0;
    if (f == NULL)
        return 0;
    strcpy(firmware, "TEMPerNTC");
    n = fscanf(f, "%lf %lf %lf %16s", &t[0], &t[1], &t[2], firmware);
    fclose(f);
    return n >= 3;
}

static void put_temperature(unsigned char *p, double t)
{
    int v = (int)(t * 100 + (t < 0 ? -0.5 : 0.5));
    p[0] = (unsigned char)((v >> 8) & 0xFF);
    p[1] = (unsigned char)(v & 0xFF);
}

void *OpenUSBDevice(int vendorID, int productID)
{
    double t[3];
    char firmware[17] = "";
    if (vendorID != 0x0C45 || productID != 0x7401 || !read_device(t, firmware))
        return (void *)-1;
    return (void *)1;
}

unsigned short GetInputLength(void *handle) { return 9; }

unsigned short GetOutputLength(void *handle) { return 9; }

int WriteUSB(void *handle, const unsigned char *buffer, unsigned short length, unsigned long long *written)
{
    memcpy(command, buffer + 1, 8);
    answers = command[1] == 0x86 ? 2 : 1;
    if (command[1] == 0x81 && command[2] == 0x55)
    {
        offset_inner = (signed char)command[4] / 16.0;
        offset_a = (signed char)command[5] / 10.0;
        offset_b = (signed char)command[6] / 10.0;
    }
    *written = length;
    return 1;
}

int ReadUSB(void *handle, unsigned char *buffer, unsigned short length, unsigned long long *read)
{
    double t[3];
    char firmware[17] = "";
    if (answers == 0 || !read_device(t, firmware))
        return 0;
    memset(buffer, 0, length);
    if (command[1] == 0x80)
    {
        buffer[1] = 0x80;
        buffer[2] = 0x02;
        put_temperature(buffer + 3, t[0] + offset_inner);
        put_temperature(buffer + 5, t[1] + offset_a);
        put_temperature(buffer + 7, t[2] + offset_b);
    }
    else if (command[1] == 0x86)
    {
        strncpy((char *)buffer + 1, firmware + (answers == 2 ? 0 : 8), 8);
    }
    else if (command[1] == 0x85 || command[1] == 0x81)
    {
        buffer[4] = 0x55;
    }
    answers--;
    *read = length;
    return 1;
}
