/*
 * Stand-in for the real-time kernel driver (LinkControl.dll), not the driver itself: it drives
 * no kernel and holds no licence. The licence check stays in force: opening the driver is always
 * refused for want of licences, whatever customer number is given, so the driver is never open.
 */
#define KSERROR_DRIVER_NOT_OPENED   0x100b0000
#define KSERROR_NO_LICENCES_FOUND   0x11100000

int KS_openDriver(const char *customerNumber)
{
    return KSERROR_NO_LICENCES_FOUND;
}

int KS_closeDriver(void)
{
    return KSERROR_DRIVER_NOT_OPENED;
}
