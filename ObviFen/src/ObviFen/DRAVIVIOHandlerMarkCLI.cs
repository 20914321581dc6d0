// main namespace //
namespace ObviFen
{


//
//                            DRAVIVIOHandlerMarkCLI
// ****************************************************************************
// Mark handling class for CLI.
//
// DESCRIPTION:
// Technically, the class provides a way for receiving callback event about marks.
// Thus, it is possible to include the such processing into the UI application as a flow or separate thread.
// Further, there is a an implementation whose may be reference.
//
////////////////////////////////////////////////////////////////////////////////
public class DRAVIVIOHandlerMarkCLI : MarkObserverList, System.IDisposable
{
    /// <summary>
    /// Null until set. Each method checks it and returns false or 0 when it is null.
    /// </summary>
    private unsafe WCVTHandlerMark* _pwMarkHandler;

    private EventDNNClassChanged _cbDNNClassChanged = null;
    private EventMarkAdded _cbMarkAdded = null;
    private EventMarkDesigned _cbMarkDesigned = null;
    private EventMarkFormChanged _cbMarkFormChanged = null;
    private EventAddInstantlyChanged _cbAddInstantlyChanged = null;
    private EventMarkModeChanged _cbMarkModeChanged = null;
    private EventMarkMouseOver _cbMarkMouseOver = null;
    private EventMarkStateHovered _cbMarkStateHover = null;
    private EventMarkStateSelected _cbMarkStateSelected = null;
    private EventMarkStatePOIVisible _cbMarkStatePOIVisible = null;
    private EventMarkUpdated _cbMarkUpdated = null;
    private EventMarkRemoved _cbMarkRemoved = null;
    private EventPOIPointsUpdated _cbPOIPointsUpdated = null;
    private EventPOISizeUpdated _cbPOISizeUpdated = null;
    private EventAssistChanged _cbAssistChanged = null;

    //! Constructor.
    public unsafe DRAVIVIOHandlerMarkCLI()
    {
           _pwMarkHandler = null;
    }


    // Wraps the main process's mark handler and routes its events to the Callback methods.
    internal unsafe DRAVIVIOHandlerMarkCLI(WCVTHandlerMark* Handler)
    {
        _pwMarkHandler = Handler;
        _cbDNNClassChanged = CallbackDNNClassChanged;
        _cbMarkAdded = CallbackMarkAdded;
        _cbMarkDesigned = CallbackMarkDesigned;
        _cbMarkFormChanged = CallbackMarkFormChanged;
        _cbAddInstantlyChanged = CallbackAddInstantlyChanged;
        _cbMarkModeChanged = CallbackMarkModeChanged;
        _cbMarkMouseOver = CallbackMarkMouseOver;
        _cbMarkStateHover = CallbackMarkStateHovered;
        _cbMarkStateSelected = CallbackMarkStateSelected;
        _cbMarkStatePOIVisible = CallbackMarkStatePOIVisible;
        _cbMarkUpdated = CallbackMarkUpdated;
        _cbMarkRemoved = CallbackMarkRemoved;
        _cbPOIPointsUpdated = CallbackPOIPointsUpdated;
        _cbPOISizeUpdated = CallbackPOISizeUpdated;
        _cbAssistChanged = CallbackAssistChanged;
        NativeMethods.MarkHandlerSetCallbacks(Handler, _cbDNNClassChanged, _cbMarkAdded, _cbMarkDesigned, _cbMarkFormChanged,
            _cbAddInstantlyChanged, _cbMarkModeChanged, _cbMarkMouseOver, _cbMarkStateHover, _cbMarkStateSelected,
            _cbMarkStatePOIVisible, _cbMarkUpdated, _cbMarkRemoved, _cbPOIPointsUpdated, _cbPOISizeUpdated, _cbAssistChanged);
    }

    //
    //                              destruct
    // ************************************************************************
    // Release the instance's resources.
    //
    ////////////////////////////////////////////////////////////////////////////
    private unsafe void destruct()
    {
        WCVTHandlerMark* handler = _pwMarkHandler;
        if (handler != null)
        {
            NativeMethods.MarkHandlerDestroy(handler);
            NativeMethods.delete(handler, 8uL);
            _pwMarkHandler = null;
        }
    }



    //
    //                          setAddInstantly
    // ************************************************************************
    // Set mode to add mark instantly or manually by process add designed mark.
    //
    // Parameter(s) :
    // Value - The mode.
    //
    ////////////////////////////////////////////////////////////////////////////
    public void setAddInstantly([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Value)
    {
        // When Value is false, designed marks are expected to be added through addDesignedMark.
        // With no native handler the setting is dropped.
        unsafe
        {
            WCVTHandlerMark* handler = _pwMarkHandler;
            if (handler != null)
            {
                NativeMethods.dks(handler, Value);
            }
            System.GC.KeepAlive(this);
        }
    }



    //
    //                       getAddInstantly
    // ************************************************************************
    // Get mode to check add mark instantly or not.
    //
    ////////////////////////////////////////////////////////////////////////////
    public bool getAddInstantly()
    {
        // Reports false when there is no native handler, whatever value was passed to
        // setAddInstantly.
        unsafe
        {
            WCVTHandlerMark* handler = _pwMarkHandler;
            bool result;
            if (handler != null)
            {
                result = NativeMethods.dkt(handler);
                System.GC.KeepAlive(this);
                return result;
            }

            System.GC.KeepAlive(this);
        }
        return false;
    }



    //
    //                       addDesignedMark
    // ************************************************************************
    // Add designed mark into the mark handler.
    //
    ////////////////////////////////////////////////////////////////////////////
    public bool addDesignedMark()
    {
        // Returns false when there is no native handler, so nothing was added.
        unsafe
        {
            WCVTHandlerMark* handler = _pwMarkHandler;
            bool result;
            if (handler != null)
            {
                result = NativeMethods.dkv(handler);
                System.GC.KeepAlive(this);
                return result;
            }

            System.GC.KeepAlive(this);
        }
        return false;
    }



    //
    //                       clearDesignMark
    // ************************************************************************
    // Clear designing mark.
    //
    ////////////////////////////////////////////////////////////////////////////
    public void clearDesignMark()
    {
        // Does nothing when there is no native handler.
        unsafe
        {
            WCVTHandlerMark* handler = _pwMarkHandler;
            if (handler != null)
            {
                NativeMethods.dkw(handler);
            }
        }
    }



    //
    //                          getMarkCount
    // ************************************************************************
    // Get mark count corresponding to current active train set's index.
    //
    ////////////////////////////////////////////////////////////////////////////
    public unsafe uint getMarkCount()
    {
        // Unsigned count. With no native handler it returns 0, the same as a train set with no
        // marks.
        WCVTHandlerMark* handler = _pwMarkHandler;
        uint result;
        if (handler != null)
        {
            result = NativeMethods.dkx(handler);
            System.GC.KeepAlive(this);
            return result;
        }

        System.GC.KeepAlive(this);
        return 0;
    }



    //
    //                         getMarksHoveredCnt
    // ************************************************************************
    // Get mark hover count corresponding to current active train set's index.
    //
    ////////////////////////////////////////////////////////////////////////////
    public unsafe int getMarksHoveredCnt()
    {
        // Signed count, unlike getMarkCount. It returns 0 when there is no native handler.
        WCVTHandlerMark* handler = _pwMarkHandler;
        int result;
        if (handler != null)
        {
            result = NativeMethods.dle(handler);
            System.GC.KeepAlive(this);
            return result;
        }

        System.GC.KeepAlive(this);
        return 0;
    }



    //
    //                        getMarksSelectedCnt
    // ************************************************************************
    // Get mark selection count corresponding to current active train set's index.
    //
    ////////////////////////////////////////////////////////////////////////////
    public unsafe int getMarksSelectedCnt()
    {
        // Signed count, with a fallback of 0 when there is no native handler.
        WCVTHandlerMark* handler = _pwMarkHandler;
        int result;
        if (handler != null)
        {
            result = NativeMethods.dli(handler);
            System.GC.KeepAlive(this);
            return result;
        }

        System.GC.KeepAlive(this);
        return 0;
    }



    //
    //                       removeSelectedMarks
    // ************************************************************************
    // Remove seleted markers.
    //
    ////////////////////////////////////////////////////////////////////////////
    public void removeSelectedMarks()
    {
        // Does nothing when there is no native handler, even if getMarksSelectedCnt would report
        // selections.
        unsafe
        {
            WCVTHandlerMark* handler = _pwMarkHandler;
            if (handler != null)
            {
                NativeMethods.dln(handler);
            }
            System.GC.KeepAlive(this);
        }
    }



    //
    //                         applyAssistDesignMark
    // ************************************************************************
    // Apply the mark's assist.
    //
    ////////////////////////////////////////////////////////////////////////////
    public void applyAssistDesignMark()
    {
        // No effect when there is no native handler.
        unsafe
        {
            WCVTHandlerMark* handler = _pwMarkHandler;
            if (handler != null)
            {
                NativeMethods.dmc(handler);
            }
        }
    }



    //
    //                         applyAssistLastDesignPoint
    // ************************************************************************
    // Add the last design point of mark's assist.
    //
    ////////////////////////////////////////////////////////////////////////////
    public void applyAssistLastDesignPoint()
    {
        // No effect when there is no native handler.
        unsafe
        {
            WCVTHandlerMark* handler = _pwMarkHandler;
            if (handler != null)
            {
                NativeMethods.dmd(handler);
            }
        }
    }



    public string[] getAvailableMarkForms() { return NativeMethods.MarkHandlerGetAvailableMarkForms(); }
    public string[] getAvailableAssists() { return NativeMethods.MarkHandlerGetAvailableAssists(); }
    public int getMarkMinConstructionPoints(string Form) { return NativeMethods.MarkHandlerGetMinConstructionPoints(Form); }
    public int getMarkMaxConstructionPoints(string Form) { return NativeMethods.MarkHandlerGetMaxConstructionPoints(Form); }

    // "Create" or "Edit".
    public unsafe string getMarkMode()
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        return ptr != null ? NativeMethods.MarkHandlerGetMarkMode(ptr) : "";
    }

    public unsafe void setMarkMode(string Mode)
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        if (ptr != null) NativeMethods.MarkHandlerSetMarkMode(ptr, Mode);
    }

    public unsafe string getMarkForm()
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        return ptr != null ? NativeMethods.MarkHandlerGetMarkForm(ptr) : "";
    }

    public unsafe void setMarkForm(string Form)
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        if (ptr != null) NativeMethods.MarkHandlerSetMarkForm(ptr, Form);
    }

    public unsafe void setAssist(string Assist)
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        if (ptr != null) NativeMethods.MarkHandlerSetAssist(ptr, Assist);
    }

    public unsafe CVTDNNClassCLI[] getDNNClassSelected()
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        return ptr != null ? CVTDNNClassCLI.wrapAll(NativeMethods.MarkHandlerGetDNNClassSelected(ptr)) : new CVTDNNClassCLI[0];
    }

    public unsafe void setDNNClassSelected(CVTDNNClassCLI[] Classes)
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        if (ptr != null) NativeMethods.MarkHandlerSetDNNClassSelected(ptr, CVTDNNClassCLI.pointers(Classes));
    }

    // Design a mark from relative points (none discard it); without classes the selected ones are used.
    public unsafe void designMark(System.Drawing.PointF[] RelPoints, string Form, CVTDNNClassCLI[] Classes)
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        if (ptr != null) NativeMethods.MarkHandlerDesignMark(ptr, RelPoints, Form, CVTDNNClassCLI.pointers(Classes));
    }

    // The marks of the current train set.
    public unsafe DRAVIVIOMarkCLI[] getAllMarks()
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        return ptr != null ? DRAVIVIOMarkCLI.wrapAll(NativeMethods.MarkHandlerGetAllMarks(ptr)) : new DRAVIVIOMarkCLI[0];
    }

    public unsafe DRAVIVIOMarkCLI[] getMarksSelected()
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        return ptr != null ? DRAVIVIOMarkCLI.wrapAll(NativeMethods.MarkHandlerGetMarksSelected(ptr)) : new DRAVIVIOMarkCLI[0];
    }

    // The mark at the relative position, or null.
    public unsafe DRAVIVIOMarkCLI getMarkMouseOver(System.Drawing.PointF RelPos)
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        System.IntPtr mark = ptr != null ? NativeMethods.MarkHandlerGetMarkMouseOver(ptr, RelPos) : System.IntPtr.Zero;
        return mark == System.IntPtr.Zero ? null : new DRAVIVIOMarkCLI((NativeMarkLayout*)mark);
    }

    // Only this mark is hovered (none for null).
    public unsafe void setMarkHoveredOnly(DRAVIVIOMarkCLI Mark)
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        if (ptr != null) NativeMethods.MarkHandlerSetMarkHoveredOnly(ptr, Mark == null ? null : Mark.getWrapperMark());
    }

    public unsafe void setMarkSelected(DRAVIVIOMarkCLI Mark, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Value)
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        if (ptr != null && Mark != null) NativeMethods.MarkHandlerSetMarkSelected(ptr, Mark.getWrapperMark(), Value);
    }

    // The setAllMarks functions change the given marks, or all marks when none are given.
    public unsafe void setAllMarksSelected([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Value, DRAVIVIOMarkCLI[] Marks)
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        if (ptr != null) NativeMethods.MarkHandlerSetAllMarksSelected(ptr, Value, DRAVIVIOMarkCLI.pointers(Marks));
    }

    public unsafe void setAllMarksHovered([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Value, DRAVIVIOMarkCLI[] Marks)
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        if (ptr != null) NativeMethods.MarkHandlerSetAllMarksHovered(ptr, Value, DRAVIVIOMarkCLI.pointers(Marks));
    }

    public unsafe void setAllMarksPOIVisible([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Value, DRAVIVIOMarkCLI[] Marks)
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        if (ptr != null) NativeMethods.MarkHandlerSetAllMarksPOIVisible(ptr, Value, DRAVIVIOMarkCLI.pointers(Marks));
    }

    // The selected marks get these classes.
    public unsafe void updateSelectedMarks(CVTDNNClassCLI[] Classes)
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        if (ptr != null) NativeMethods.MarkHandlerUpdateSelectedMarks(ptr, CVTDNNClassCLI.pointers(Classes));
    }

    // Null removes the mark's POIs.
    public unsafe void setPOIPoints(DRAVIVIOMarkCLI Mark, System.Drawing.PointF[] Points)
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        if (ptr != null && Mark != null) NativeMethods.MarkHandlerSetPOIPoints(ptr, Mark.getWrapperMark(), Points);
    }

    // Relative POI size of the mark.
    public unsafe void setPOISize(DRAVIVIOMarkCLI Mark, System.Drawing.SizeF Size)
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        if (ptr != null && Mark != null) NativeMethods.MarkHandlerSetPOISize(ptr, Mark.getWrapperMark(), Size);
    }

    // Relative POI width; the height keeps the POI's proportions.
    public unsafe void setPOISize(DRAVIVIOMarkCLI Mark, double Width)
    {
        WCVTHandlerMark* ptr = _pwMarkHandler;
        if (ptr != null && Mark != null) NativeMethods.MarkHandlerSetPOIWidth(ptr, Mark.getWrapperMark(), Width);
    }

        //
        //                    CallbackDNNClassChanged
        // ********************************************************************
        // Callback for handling dnn-class-changed event.
        // This function is called from the controller.
        //
    public void CallbackDNNClassChanged()
    {
        // Dispatch runs in registration order over the first _pObserversCnt slots. The guard keeps
        // a possibly null array from being read when nobody is registered.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventDNNClassChanged();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackMarkAdded
        // ********************************************************************
        // Callback for handling mark-added event.
        // This function is called from the controller.
        //
    public void CallbackMarkAdded()
    {
        // Same dispatch rule. The count is read again after each observer returns.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventMarkAdded();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackMarkDesigned
        // ********************************************************************
        // Callback for handling mark-desinged event.
        // This function is called from the controller.
        //
    public void CallbackMarkDesigned()
    {
        // Each registered observer is notified once per registration, so a duplicate registration
        // is notified twice.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventMarkDesigned();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackMarkFormChanged
        // ********************************************************************
        // Callback for handling mark-formchanged event.
        // This function is called from the controller.
        //
    public void CallbackMarkFormChanged()
    {
        // Notifies observers in the order they were registered; nothing is called when there are
        // none.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventMarkFormChanged();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackAddInstantlyChanged
        // ********************************************************************
        // Callback for handling mark-add-instantly-changed event.
        // This function is called from the controller.
        //
    public void CallbackAddInstantlyChanged()
    {
        // Same dispatch rule as the other mark events.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventAddInstantlyChanged();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackMarkModeChanged
        // ********************************************************************
        // Callback for handling mark-mode-changed event.
        // This function is called from the controller.
        //
    public void CallbackMarkModeChanged()
    {
        // Notifies every registered observer in registration order.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventMarkModeChanged();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackMarkMouseOver
        // ********************************************************************
        // Callback for handling mark-mouse-over event.
        // This function is called from the controller.
        //
    public void CallbackMarkMouseOver()
    {
        // Notifies in registration order. With zero observers the array is never read.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventMarkMouseOver();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackMarkStateHovered
        // ********************************************************************
        // Callback for handling mark-hovered event.
        // This function is called from the controller.
        //
    public void CallbackMarkStateHovered()
    {
        // Same dispatch rule. The loop bound is reread on every pass.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventMarkStateHovered();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackMarkStateSelected
        // ********************************************************************
        // Callback for handling mark-selected event.
        // This function is called from the controller.
        //
    public void CallbackMarkStateSelected()
    {
        // Notifies every registered observer in order; nothing runs when none are registered.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventMarkStateSelected();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackMarkStatePOIVisible
        // ********************************************************************
        // Callback for handling mark-poi-visible event.
        // This function is called from the controller.
        //
    public void CallbackMarkStatePOIVisible()
    {
        // Same dispatch rule as the other mark events.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventMarkStatePOIVisible();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackMarkUpdated
        // ********************************************************************
        // Callback for handling mark-updated event.
        // This function is called from the controller.
        //
    public void CallbackMarkUpdated()
    {
        // Notifies observers in registration order.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventMarkUpdated();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackMarkRemoved
        // ********************************************************************
        // Callback for handling mark-removed event.
        // This function is called from the controller.
        //
    public void CallbackMarkRemoved()
    {
        // Same dispatch rule. With zero observers the array is not accessed.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventMarkRemoved();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackPOIPointsUpdated
        // ********************************************************************
        // Callback for handling poi-points-updated event.
        // This function is called from the controller.
        //
    public void CallbackPOIPointsUpdated()
    {
        // Notifies in registration order.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventPOIPointsUpdated();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackPOISizeUpdated
        // ********************************************************************
        // Callback for handling poi-size-updated event.
        // This function is called from the controller.
        //
    public void CallbackPOISizeUpdated()
    {
        // Same dispatch rule as the POI points event.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventPOISizeUpdated();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }



        //
        //                    CallbackAssistChanged
        // ********************************************************************
        // Callback for handling mark-assist-changed event.
        // This function is called from the controller.
        //
    public void CallbackAssistChanged()
    {
        // Notifies every registered observer in registration order.
        int i = 0;
        if (0 < _pObserversCnt)
        {
            do
            {
                _pObservers[i].OnEventAssistChanged();
                i = i + 1;
            }
            while (i < _pObserversCnt);
        }
    }


    //
    //                              Dispose
    // ************************************************************************
    // Dispose class instance.
    // 
    // Parameter(s):
    // disposing - If true, it is called from user dispose.
    //        Otherwise it is called from finalizer.
    //
    ////////////////////////////////////////////////////////////////////////////
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
        // destruct is reached only from an explicit Dispose; the false path does nothing.
        if (disposing)
        {
            destruct();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
}
