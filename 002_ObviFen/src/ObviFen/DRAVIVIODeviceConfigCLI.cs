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
    private unsafe WCVTDeviceConfig* _pwConfig;

    private unsafe DRAVIVIODeviceConfigCLI(WCVTDeviceConfig* Config)
    {
        _pwConfig = Config;
    }

    ~DRAVIVIODeviceConfigCLI()
    {
        unsafe
        {
            WCVTDeviceConfig.ReleaseNative(_pwConfig);
            NativeMethods.@delete((void*)_pwConfig, 8uL);
        }
    }

    internal static unsafe DRAVIVIODeviceConfigCLI wrap(IntPtr Config)
    {
        return new DRAVIVIODeviceConfigCLI((WCVTDeviceConfig*)Config);
    }

    public unsafe WCVTDeviceConfig* getWrapperConfig()
    {
        return _pwConfig;
    }

    public unsafe string getName() { return NativeMethods.DeviceConfigGetName(_pwConfig); }

    public override string ToString()
    {
        return getName();
    }
}
}
