using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

//
//                           DRAVIVIOHandlerDevice
// ****************************************************************************
// Runs one capture device, made from one of the project's device configurations, and captures
// its frames into image sets.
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

    internal static string[] getAvailableDeviceTypes()
    {
        return new[] { DRAVIVIOStandInCamera.TypeName };
    }

    // Makes the device of a configuration; false for a device this program does not have.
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

    //
    //                         grabAndAddToImageSet
    // ************************************************************************
    // Grab a frame, save it in the project's device save directory as <image set>_<n>.png (the
    // next free n) and add it to the image set. The path, or null without a frame.
    //
    ////////////////////////////////////////////////////////////////////////////
    internal string grabAndAddToImageSet(DRAVIVIOImageSet ImageSet)
    {
        DRAVIVIOProject project = _main.getProject();
        if (project == null || !grabFrame())
        {
            return null;
        }
        string dir = project.getString("DeviceSaveDirctory");
        dir = dir == "" ? Path.Combine(project.getDirectory(), "captures") : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dir);
        Directory.CreateDirectory(dir);
        string path;
        for (int n = 0; File.Exists(path = Path.Combine(dir, ImageSet.name + "_" + n.ToString("0000") + ".png")); n++)
        {
        }
        lastFrame.Save(path, ImageFormat.Png);
        ImageSet.addTrainSets(new[] { path });
        return path;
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

    // The runtime parameters with their current values.
    internal abstract List<KeyValuePair<string, string>> getParameters();

    // False for a parameter the device does not have or a value it does not take.
    internal abstract bool setParameter(string Name, string Value);

    internal static string[] getConnectedDevices(string Type)
    {
        return DRAVIVIOStandInCamera.getConnectedDevices(Type);
    }

    internal static Dictionary<string, string> getStartParameters(string Type, string Device)
    {
        return getConnectedDevices(Type).Contains(Device) ? DRAVIVIOStandInCamera.getStartParameters() : new Dictionary<string, string>();
    }

    internal static Dictionary<string, string> getRuntimeParameters(string Type, string Device)
    {
        return getConnectedDevices(Type).Contains(Device) ? DRAVIVIOStandInCamera.getRuntimeParameters() : new Dictionary<string, string>();
    }

    // The device of a configuration; null for a type or device that is not there.
    internal static DRAVIVIODevice create(DRAVIVIODeviceConfig Cfg)
    {
        return getConnectedDevices(Cfg.type).Contains(Cfg.device) ? new DRAVIVIOStandInCamera(Cfg.parameters) : null;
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
