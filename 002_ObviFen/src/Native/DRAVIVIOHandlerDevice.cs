using System.Collections.Generic;
using System.Drawing;

//
//                           DRAVIVIOHandlerDevice
// ****************************************************************************
// Runs one capture device, made from one of the project's device configurations.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerDevice
{
    private DRAVIVIOMainProcess _main;
    // The device made by initDevice, or null.
    internal DRAVIVIODevice device;
    internal Bitmap lastFrame;

    internal DRAVIVIOHandlerDevice(DRAVIVIOMainProcess Main)
    {
        _main = Main;
    }

    // Makes the device of a configuration; false for a device type this program does not have.
    internal bool initDevice(DRAVIVIODeviceConfig Cfg)
    {
        destroyDevice();
        device = DRAVIVIODevice.create(Cfg);
        return device != null;
    }

    internal bool destroyDevice()
    {
        if (device == null)
        {
            return false;
        }
        device.stop();
        device.close();
        device = null;
        return true;
    }

    internal bool open() { return device != null && device.open(); }
    internal bool close() { return device != null && device.close(); }
    internal bool start() { return device != null && device.start(); }
    internal bool stop() { return device != null && device.stop(); }
    internal bool isStarted() { return device != null && device.started; }

    // Grabs one frame into lastFrame.
    internal bool grabFrame()
    {
        Bitmap frame = device != null && device.started ? device.grab() : null;
        if (frame == null)
        {
            return false;
        }
        lastFrame = frame;
        return true;
    }
}

//
//                               DRAVIVIODevice
// ****************************************************************************
// A capture device of one device type.
//
////////////////////////////////////////////////////////////////////////////////
internal abstract class DRAVIVIODevice
{
    internal bool opened;
    internal bool started;

    internal virtual bool open() { opened = true; return true; }
    internal virtual bool close() { opened = started = false; return true; }
    internal virtual bool start() { started = opened; return started; }
    internal virtual bool stop() { started = false; return true; }
    internal abstract Bitmap grab();

    // The device types join with the device forms; until then no configuration makes a device.
    internal static DRAVIVIODevice create(DRAVIVIODeviceConfig Cfg)
    {
        return null;
    }
}

//
//                            DRAVIVIODeviceConfig
// ****************************************************************************
// A stored device configuration of a project: name, device type, device and parameters.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIODeviceConfig
{
    internal int uniqueId;
    internal string name;
    internal string type;
    internal string device;
    internal Dictionary<string, string> parameters = new Dictionary<string, string>();
}
