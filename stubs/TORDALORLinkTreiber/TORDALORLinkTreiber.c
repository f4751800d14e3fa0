/*
 * Stand-in for the native TORDALOR link device driver TORDALORLinkTreiber.dll (the USB driver of
 * the measuring device, which is not here). It exports the functions that TORDALORLinkWrapper
 * imports, with its cdecl signatures, and behaves like the driver on a machine with no device
 * connected: getNrDevices() reports 0 devices, every call on a device fails with -1 and sets the
 * last error to TL_ERR_NO_DEVICE.
 * Build: stubs/TORDALORLinkTreiber/build.sh (gcc) -> bin/libTORDALORLinkTreiber.so, the name
 * under which Mono finds "TORDALORLinkTreiber.dll".
 */
#include <stdint.h>
#include <stddef.h>

#define TL_ERR_NO_DEVICE (-1)

typedef void (*TORDALORLinkCallBack)(uint32_t devId, uint8_t *data, uint32_t length);

static int lastError = 0;

static int noDevice(void)
{
    lastError = TL_ERR_NO_DEVICE;
    return -1;
}

int getLastTORDALORLinkError(void) { return lastError; }
int getNrDevices(void) { lastError = 0; return 0; }
int initDeviceMemory(void) { lastError = 0; return 0; }
int getDevicePath(uint32_t devNr, char *buffer) { (void)devNr; (void)buffer; return noDevice(); }
int getTORDALORLinkDevicePathList(char **buffer, uint32_t *devNr) { (void)buffer; if (devNr) *devNr = 0; lastError = 0; return 0; }
void *getDeviceID(uint32_t devNr) { (void)devNr; noDevice(); return NULL; }
int setDeviceID(uint32_t devNr, uint32_t devId) { (void)devNr; (void)devId; return noDevice(); }
int setSampleCB(uint32_t devNr, TORDALORLinkCallBack cb) { (void)devNr; (void)cb; return noDevice(); }
int setProtokollCB(uint32_t devNr, TORDALORLinkCallBack cb) { (void)devNr; (void)cb; return noDevice(); }
int setCommandCB(uint32_t devNr, TORDALORLinkCallBack cb) { (void)devNr; (void)cb; return noDevice(); }
int setCommandAckCB(uint32_t devNr, TORDALORLinkCallBack cb) { (void)devNr; (void)cb; return noDevice(); }
int setemptyCB(uint32_t devNr, TORDALORLinkCallBack cb) { (void)devNr; (void)cb; return noDevice(); }
int setDataCB(uint32_t devNr, TORDALORLinkCallBack cb) { (void)devNr; (void)cb; return noDevice(); }
int openDevice(uint32_t devNr) { (void)devNr; return noDevice(); }
int OperateFrame(uint32_t devNr) { (void)devNr; return noDevice(); }
int OperateFrameLocal(uint32_t devNr, uint8_t *frameType, uint8_t *data, uint32_t *length)
{ (void)devNr; (void)frameType; (void)data; if (length) *length = 0; return noDevice(); }
int readDeviceSamples(uint32_t devNr, float *erg, uint32_t *channels, uint32_t *lines, uint64_t *firstSampleNumber)
{ (void)devNr; (void)erg; if (channels) *channels = 0; if (lines) *lines = 0; (void)firstSampleNumber; return noDevice(); }
int SendFrame(uint32_t devNr, uint8_t frameType, uint8_t *data, uint32_t *length)
{ (void)devNr; (void)frameType; (void)data; (void)length; return noDevice(); }
int SendCommand(uint32_t devNr, uint32_t command, uint8_t *data, uint32_t *length)
{ (void)devNr; (void)command; (void)data; (void)length; return noDevice(); }
int TestLastCommand(uint32_t devNr, uint32_t *state, uint64_t *timeout)
{ (void)devNr; if (state) *state = 0; (void)timeout; return noDevice(); }
int FetchLastCommandResult(uint32_t devNr, uint32_t *command, uint8_t *data, uint32_t *length)
{ (void)devNr; if (command) *command = 0; (void)data; if (length) *length = 0; return noDevice(); }
int closeDevice(uint32_t devNr) { (void)devNr; return noDevice(); }
int extractDataFromFrame(uint8_t *frame, uint8_t *data, uint32_t *length)
{ (void)frame; (void)data; if (length) *length = 0; return noDevice(); }
int extractFloatSamplesfromFrame(uint8_t *frame, float *erg, uint32_t *channels, uint32_t *lines, uint64_t *firstSampleNumber)
{ (void)frame; (void)erg; if (channels) *channels = 0; if (lines) *lines = 0; (void)firstSampleNumber; return noDevice(); }
