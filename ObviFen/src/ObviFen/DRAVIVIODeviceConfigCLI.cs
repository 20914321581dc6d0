/*
 * Wraps an engine device-configuration block and reads its name, type, device and parameters
 * through NativeMethods. The wrapper owns the 8-byte block it is built with: the finalizer first
 * releases the engine object and then frees the block.
 */
using System;

namespace ObviFen
{
//
//                          DRAVIVIODeviceConfigCLI
// ****************************************************************************
// A stored device configuration of a project.
//
// DESCRIPTION: Please refer to DRAVIVIODeviceConfig class definition for details.
//
////////////////////////////////////////////////////////////////////////////////
public class DRAVIVIODeviceConfigCLI
{
    /// <summary>
    /// The 8-byte block from NativeMethods.@new, owned by this wrapper from construction until
    /// finalization.
    /// </summary>
    private unsafe WCVTDeviceConfig* _pwConfig;

    private unsafe DRAVIVIODeviceConfigCLI(WCVTDeviceConfig* Config)
    {
        _pwConfig = Config;
    }

    ~DRAVIVIODeviceConfigCLI()
    {
        unsafe
        {
            // Must come before delete, because releasing reads the handle stored in the block that
            // delete frees.
            WCVTDeviceConfig.ReleaseNative(_pwConfig);
            NativeMethods.delete(_pwConfig, 8uL);
        }
    }

    internal static unsafe DRAVIVIODeviceConfigCLI wrap(IntPtr Config)
    {
        // A zero pointer gives null instead of a wrapper, so no empty wrapper is ever finalized.
        return Config == IntPtr.Zero ? null : new DRAVIVIODeviceConfigCLI((WCVTDeviceConfig*)Config);
    }

    public unsafe WCVTDeviceConfig* getWrapperConfig()
    {
        return _pwConfig;
    }

    public unsafe string getName() { return NativeMethods.DeviceConfigGetName(_pwConfig); }
    public unsafe string getType() { return NativeMethods.DeviceConfigGetType(_pwConfig); }
    public unsafe string getDevice() { return NativeMethods.DeviceConfigGetDevice(_pwConfig); }

    // A copy of the stored parameters (name -> value).
    public unsafe System.Collections.Generic.Dictionary<string, string> getParams() { return NativeMethods.DeviceConfigGetParams(_pwConfig); }

    public override string ToString()
    {
        return getName();
    }
}
}
