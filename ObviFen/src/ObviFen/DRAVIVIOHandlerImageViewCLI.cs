/*
 * Bridges an engine image-view handler to managed code: it forwards zoom, cross, mark-drawing,
 * contrast and brightness calls to NativeMethods and returns or saves the rendered view image. The
 * constructor registers one delegate per view event with the engine, and each delegate fans the
 * event out to the observers kept by ImageViewObserverRegistry. Every member reads the handler
 * pointer once and, after destroy has cleared it, does nothing or returns a fixed default.
 * destroy, reached directly or through Dispose, frees the engine object and its 8-byte block, and
 * a second call finds the pointer cleared and does nothing.
 */
using System;
using System.Drawing;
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

    /// <summary>
    /// These fields keep the delegate instances handed to ImageViewSetCallbacks referenced for as
    /// long as this wrapper lives, so the engine and the fields hold the same objects.
    /// </summary>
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

    /// <summary>
    /// Takes ownership of the 8-byte handler block; destroy is what frees it.
    /// </summary>
    internal unsafe DRAVIVIOHandlerImageViewCLI(WCVTHandlerImageView* Handler)
    {
        _pwImageViewHandler = Handler;
        // The delegates are stored in fields before registration, so the registered instances are
        // exactly the ones the fields keep.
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
        // Registers all fourteen delegates in one call; arguments are matched by position, so
        // their order must follow the engine's parameter order.
        NativeMethods.ImageViewSetCallbacks(Handler, _cbCrossPositionChanged, _cbHelperZoomLevelChanged, _cbHelperTypeChanged,
            _cbHelperModeChanged, _cbHelperWndSizeChanged, _cbHelperShowCrossChanged, _cbMarkStyleChanged, _cbMarkDrawInfoChanged,
            _cbCrossStyleChanged, _cbZoomLevelChanged, _cbDrawMarkFilledChanged, _cbDrawOnlyDNNsChanged, _cbContrastChanged, _cbBrightnessChanged);
    }

    public unsafe void destroy()
    {
        // Reads the field once so the null test, the destroy call and delete all use the same
        // pointer.
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        if (ptr != null)
        {
            // Releases the engine object before delete frees the block that holds its handle.
            NativeMethods.ImageViewDestroy(ptr);
            NativeMethods.delete(ptr, 8uL);
            // Clearing the field turns every later call into a no-op and makes a second destroy
            // skip both frees.
            _pwImageViewHandler = null;
        }
        // Keeps this wrapper reachable until destroy has finished.
        GC.KeepAlive(this);
    }

    /// <summary>
    /// These three lists come from the engine without the handler, so they still work after
    /// destroy.
    /// </summary>
    public unsafe string[] getAvailableMarkDrawInfos() { return NativeMethods.ImageViewGetAvailableMarkDrawInfos(); }
    public unsafe string[] getAvailableMarkStyles() { return NativeMethods.ImageViewGetAvailableMarkStyles(); }
    public unsafe string[] getAvailableCrossStyles() { return NativeMethods.ImageViewGetAvailableCrossStyles(); }

    // The rendered image (image, marks, cross); call between lockARImage and unlockARImage.
    public unsafe Bitmap getARImage()
    {
        // Null when the handler is gone.
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        return ptr != null ? NativeMethods.ImageViewGetARImage(ptr) : null;
    }

    /// <summary>
    /// lockARImage and unlockARImage call the same engine function with true and false; each lock
    /// needs a matching unlock.
    /// </summary>
    public unsafe void lockARImage()
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        if (ptr != null) NativeMethods.ImageViewLockARImage(ptr, true);
    }

    public unsafe void unlockARImage()
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        if (ptr != null) NativeMethods.ImageViewLockARImage(ptr, false);
    }

    public unsafe Size getARImageSize()
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        // Size.Empty, 0 by 0, stands in when the handler is gone.
        return ptr != null ? NativeMethods.ImageViewGetARImageSize(ptr) : Size.Empty;
    }

    public unsafe Size getLoadedImageSize()
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        return ptr != null ? NativeMethods.ImageViewGetLoadedImageSize(ptr) : Size.Empty;
    }

    public unsafe double getZoomLevel()
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        // 1.0, no zoom, is the default without a handler, so sizes scaled by it stay unchanged.
        return ptr != null ? NativeMethods.ImageViewGetZoomLevel(ptr) : 1.0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool getZoomToSize()
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        // False without a handler.
        return ptr != null && NativeMethods.ImageViewGetZoomToSize(ptr);
    }

    public unsafe void setZoomLevel(double Zoom)
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        if (ptr != null) NativeMethods.ImageViewSetZoomLevel(ptr, Zoom);
    }

    // Zoom the image to fit into the view, Border pixels from its edges.
    public unsafe void setZoomLevel(Size View, int Border)
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        // Goes to the engine's zoom-to-size call, unlike the single-argument overload, which sets
        // a fixed level.
        if (ptr != null) NativeMethods.ImageViewSetZoomToSize(ptr, View, Border);
    }

    // Relative position of the cross; (-1, -1) hides it.
    public unsafe void setCrossPosition(PointF RelPos)
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        // Dropped silently when no handler exists.
        if (ptr != null) NativeMethods.ImageViewSetCrossPosition(ptr, RelPos);
    }

    public unsafe PointF getCrossPositionRelative()
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        // The default (-1, -1) is the value setCrossPosition takes to hide the cross, so without a
        // handler the cross reads as hidden.
        return ptr != null ? NativeMethods.ImageViewGetCrossPosition(ptr) : new PointF(-1, -1);
    }

    // The cross in pixels of the loaded image.
    public unsafe PointF getCrossPositionPixelAbsolute()
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        // PointF.Empty, (0, 0), without a handler, which can't be told apart from a cross on the
        // top-left pixel.
        return ptr != null ? NativeMethods.ImageViewGetCrossPositionPixelAbsolute(ptr) : PointF.Empty;
    }

    // The cross in pixels of the shown (zoomed) image.
    public unsafe PointF getCrossPositionPixelRelative()
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        // Measured on the zoomed image, so this value changes with the zoom level while the
        // absolute position does not.
        return ptr != null ? NativeMethods.ImageViewGetCrossPositionPixelRelative(ptr) : PointF.Empty;
    }

    // The size of one image pixel relative to the image.
    public unsafe PointF getRelativePixel()
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        return ptr != null ? NativeMethods.ImageViewGetRelativePixel(ptr) : PointF.Empty;
    }

    public unsafe int getContrast()
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        // Without a handler contrast reads as 100 here and brightness as 0 below.
        return ptr != null ? NativeMethods.ImageViewGetContrast(ptr) : 100;
    }

    public unsafe void setContrast(int Value)
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        if (ptr != null) NativeMethods.ImageViewSetContrast(ptr, Value);
    }

    public unsafe int getBrightness()
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        return ptr != null ? NativeMethods.ImageViewGetBrightness(ptr) : 0;
    }

    public unsafe void setBrightness(int Value)
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        if (ptr != null) NativeMethods.ImageViewSetBrightness(ptr, Value);
    }

    public unsafe void setCrossStyle(string Style)
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        if (ptr != null) NativeMethods.ImageViewSetCrossStyle(ptr, Style);
    }

    public unsafe void setMarkStyle(string Style)
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        if (ptr != null) NativeMethods.ImageViewSetMarkStyle(ptr, Style);
    }

    public unsafe void setMarkDrawInfo(string Info)
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        if (ptr != null) NativeMethods.ImageViewSetMarkDrawInfo(ptr, Info);
    }

    public unsafe void setDrawMarkFilled([MarshalAs(UnmanagedType.U1)] bool Value)
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        if (ptr != null) NativeMethods.ImageViewSetDrawMarkFilled(ptr, Value);
    }

    // Draw only marks of these classes; null draws all.
    public unsafe void setDrawOnlyDNNs(CVTDNNClassCLI[] Classes)
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        // pointers passes null through, which draws all marks; otherwise it passes only the raw
        // blocks, so the CVTDNNClassCLI wrappers keep owning them.
        if (ptr != null) NativeMethods.ImageViewSetDrawOnlyDNNs(ptr, CVTDNNClassCLI.pointers(Classes));
    }

    public unsafe CVTDNNClassCLI[] getDrawOnlyDNNs()
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        // Each returned pointer gets a new wrapper that frees it in its finalizer, and a zero
        // pointer becomes a null element; without a handler the result is an empty array, not the
        // null that means all classes.
        return ptr != null ? CVTDNNClassCLI.wrapAll(NativeMethods.ImageViewGetDrawOnlyDNNs(ptr)) : new CVTDNNClassCLI[0];
    }

    public unsafe void saveImage(string Path)
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        if (ptr != null) NativeMethods.ImageViewSaveImage(ptr, Path);
    }

    public unsafe void saveARImage(string Path)
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        if (ptr != null) NativeMethods.ImageViewSaveARImage(ptr, Path);
    }

    // Saves the mark's region into the folder ("" names the file after image and mark); returns its path.
    public unsafe string saveROIImage(DRAVIVIOMarkCLI Mark, string Folder, string FileName)
    {
        WCVTHandlerImageView* ptr = _pwImageViewHandler;
        // Returns "" when the handler or the mark is missing, so callers test for the empty string
        // rather than null.
        return ptr != null && Mark != null ? NativeMethods.ImageViewSaveROIImage(ptr, Mark.getWrapperMark(), Folder, FileName) : "";
    }

    /// <summary>
    /// Each callback calls the observers in index order from 0 to _pObserversCnt - 1; an observer
    /// that throws stops the loop for the rest of that event.
    /// </summary>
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

    /// <summary>
    /// Only the disposing path calls destroy; with disposing false nothing is freed here, and the
    /// class declares no finalizer of its own.
    /// </summary>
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
        // Finalization is suppressed because destroy has already freed the block.
        GC.SuppressFinalize(this);
    }
}
}
