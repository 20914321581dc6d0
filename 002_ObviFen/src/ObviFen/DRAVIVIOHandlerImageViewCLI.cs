using System;
using System.Runtime.InteropServices;

namespace ObviFen
{
//
//                         DRAVIVIOHandlerImageViewCLI
// ****************************************************************************
// Image view handling class for CLI.
//
// DESCRIPTION: Please refer to DRAVIVIOHandlerImageView class definition for details.
//
////////////////////////////////////////////////////////////////////////////////
public class DRAVIVIOHandlerImageViewCLI : ImageViewObserverRegistry, IDisposable
{
    /// <summary>
    /// Null until set or after destroy. Getters then return defaults, and setters are dropped.
    /// </summary>
    private unsafe WCVTHandlerImageView* _pwImageViewHandler;

    private EventCrossPositionChanged _cbCrossPositionChanged = null;
    private EventHelperZoomLevelChanged _cbHelperZoomLevelChanged = null;
    private EventHelperTypeChanged _cbHelperTypeChanged = null;
    private EventHelperModeChanged _cbHelperModeChanged = null;
    private EventHelperWndSizeChanged _cbHelperWndSizeChanged = null;
    private EventHelperShowCrossChanged _cbHelperShowCrossChanged = null;
    private EventMarkStyleChanged _cbMarkStyleChanged = null;
    private EventMarkDrawInfoChanged _cbMarkDrawInfoChanged = null;
    private EventCrossStyleChanged _cbCrossStyleChanged = null;
    private EventZoomLevelChanged _cbZoomLevelChanged = null;
    private EventDrawMarkFilledChanged _cbDrawMarkFilledChanged = null;
    private EventDrawOnlyDNNsChanged _cbDrawOnlyDNNsChanged = null;
    private EventContrastChanged _cbContrastChanged = null;
    private EventBrightnessChanged _cbBrightnessChanged = null;

    internal unsafe DRAVIVIOHandlerImageViewCLI(WCVTHandlerImageView* Handler)
    {
        _pwImageViewHandler = Handler;
        _cbCrossPositionChanged = CallbackCrossPositionChanged;
        _cbHelperZoomLevelChanged = CallbackHelperZoomLevelChanged;
        _cbHelperTypeChanged = CallbackHelperTypeChanged;
        _cbHelperModeChanged = CallbackHelperModeChanged;
        _cbHelperWndSizeChanged = CallbackHelperWndSizeChanged;
        _cbHelperShowCrossChanged = CallbackHelperShowCrossChanged;
        _cbMarkStyleChanged = CallbackMarkStyleChanged;
        _cbMarkDrawInfoChanged = CallbackMarkDrawInfoChanged;
        _cbCrossStyleChanged = CallbackCrossStyleChanged;
        _cbZoomLevelChanged = CallbackZoomLevelChanged;
        _cbDrawMarkFilledChanged = CallbackDrawMarkFilledChanged;
        _cbDrawOnlyDNNsChanged = CallbackDrawOnlyDNNsChanged;
        _cbContrastChanged = CallbackContrastChanged;
        _cbBrightnessChanged = CallbackBrightnessChanged;
        NativeMethods.ImageViewSetCallbacks(Handler, _cbCrossPositionChanged, _cbHelperZoomLevelChanged, _cbHelperTypeChanged,
            _cbHelperModeChanged, _cbHelperWndSizeChanged, _cbHelperShowCrossChanged, _cbMarkStyleChanged, _cbMarkDrawInfoChanged,
            _cbCrossStyleChanged, _cbZoomLevelChanged, _cbDrawMarkFilledChanged, _cbDrawOnlyDNNsChanged, _cbContrastChanged, _cbBrightnessChanged);
    }

    public unsafe void destroy()
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        if (ptr != null)
        {
            NativeMethods.ImageViewDestroy(ptr);
            NativeMethods.@delete((void*)ptr, 8uL);
            _pwImageViewHandler = null;
        }
        GC.KeepAlive((object)this);
    }

    public void CallbackCrossPositionChanged() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventCrossPositionChanged(); }
    public void CallbackHelperZoomLevelChanged() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventHelperZoomLevelChanged(); }
    public void CallbackHelperTypeChanged() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventHelperTypeChanged(); }
    public void CallbackHelperModeChanged() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventHelperModeChanged(); }
    public void CallbackHelperWndSizeChanged() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventHelperWndSizeChanged(); }
    public void CallbackHelperShowCrossChanged() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventHelperShowCrossChanged(); }
    public void CallbackMarkStyleChanged() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventMarkStyleChanged(); }
    public void CallbackMarkDrawInfoChanged() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventMarkDrawInfoChanged(); }
    public void CallbackCrossStyleChanged() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventCrossStyleChanged(); }
    public void CallbackZoomLevelChanged() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventZoomLevelChanged(); }
    public void CallbackDrawMarkFilledChanged() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventDrawMarkFilledChanged(); }
    public void CallbackDrawOnlyDNNsChanged() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventDrawOnlyDNNsChanged(); }
    public void CallbackContrastChanged() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventContrastChanged(); }
    public void CallbackBrightnessChanged() { for (int i = 0; i < _pObserversCnt; i++) _pObservers[i].OnEventBrightnessChanged(); }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            destroy();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize((object)this);
    }
}
}
