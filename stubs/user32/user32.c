/*
 * Stand-in for user32.dll's EnumDisplaySettings, for running the launcher under Mono on Linux.
 * It is not a display driver: it answers from a plain text file of display modes that the
 * environment variable LAUNCHER_DISPLAY_MODES names, one mode a line:
 *
 *     device name,width,height,bits per pixel        for example  Display 0,1024,768,32
 *
 * The device name is the one Screen.DeviceName gives under Mono ("Display 0", "Display 1").
 * Lines starting with '#' are comments. Built as libuser32.so beside the launcher's exe.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* The layout of ScreenResolution.DEVMODE: the same fields in the same order. */
typedef struct
{
    char dmDeviceName[32];
    short dmSpecVersion;
    short dmDriverVersion;
    short dmSize;
    short dmDriverExtra;
    int dmFields;
    int dmPositionX;
    int dmPositionY;
    int dmDisplayOrientation;
    int dmDisplayFixedOutput;
    short dmColor;
    short dmDuplex;
    short dmYResolution;
    short dmTTOption;
    short dmCollate;
    char dmFormName[32];
    short dmLogPixels;
    int dmBitsPerPel;
    int dmPelsWidth;
    int dmPelsHeight;
    int dmDisplayFlags;
    int dmDisplayFrequency;
    int dmICMMethod;
    int dmICMIntent;
    int dmMediaType;
    int dmDitherType;
    int dmReserved1;
    int dmReserved2;
    int dmPanningWidth;
    int dmPanningHeight;
} DEVMODE;

/* Fills the mode numbered modeNum (from 0) of the device; returns 0 past its last mode. */
int EnumDisplaySettings(const char *deviceName, int modeNum, DEVMODE *devMode)
{
    const char *sPath = getenv("LAUNCHER_DISPLAY_MODES");
    FILE *file;
    char sLine[256];
    char sDevice[128];
    int iWidth, iHeight, iBits;
    int iFound = 0;

    if (sPath == NULL || deviceName == NULL || modeNum < 0 || (file = fopen(sPath, "r")) == NULL)
        return 0;

    while (fgets(sLine, sizeof(sLine), file) != NULL)
    {
        if (sLine[0] == '#' || sscanf(sLine, "%127[^,],%d,%d,%d", sDevice, &iWidth, &iHeight, &iBits) != 4)
            continue;
        if (strcmp(sDevice, deviceName) != 0)
            continue;
        if (modeNum-- == 0)
        {
            devMode->dmPelsWidth = iWidth;
            devMode->dmPelsHeight = iHeight;
            devMode->dmBitsPerPel = iBits;
            iFound = 1;
            break;
        }
    }

    fclose(file);
    return iFound;
}
