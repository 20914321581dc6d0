/*
 * Connects the engine's main process, its handlers, the project and its DNN classes and device
 * configs to callers. MainProcessCreate binds a new DRAVIVIOMainProcess built from a config path
 * to a block. The MainProcessGetHnd functions then give blocks for the handlers held in its
 * fields, and the handler Destroy functions release those blocks again. Callers register their
 * event delegates through the SetCallbacks functions, which store them in the handlers' cb fields.
 * The project handler functions create, open, close and remove projects, and the project, class
 * and config functions read and write the open project's data.
 */
using System;
using System.Linq;
using ObviFen;

// The engine functions of the main process, its handlers' life cycle and events, and the project.
internal static unsafe partial class NativeMethods
{
    // WCVTMainProcess: constructor and handlers (each call gives a new block owned by the caller).
    public static WCVTMainProcess* MainProcessCreate(WCVTMainProcess* P, string ConfigPath) { return (WCVTMainProcess*)bind(P, new DRAVIVIOMainProcess(ConfigPath)); }
    /// <summary>
    /// Each getter reads a handler field of the main process, so repeated calls reach the same
    /// handler object through different blocks.
    /// </summary>
    public static WCVTHandlerTrainSet* MainProcessGetHndTrainSet(WCVTMainProcess* P) { return (WCVTHandlerTrainSet*)wrap(of<DRAVIVIOMainProcess>(P).hndTrainSet); }
    public static WCVTHandlerMark* MainProcessGetHndMark(WCVTMainProcess* P) { return (WCVTHandlerMark*)wrap(of<DRAVIVIOMainProcess>(P).hndMark); }
    public static WCVTHandlerImageView* MainProcessGetHndImageView(WCVTMainProcess* P) { return (WCVTHandlerImageView*)wrap(of<DRAVIVIOMainProcess>(P).hndImageView); }
    public static WCVTHandlerAugment* MainProcessGetHndAugment(WCVTMainProcess* P) { return (WCVTHandlerAugment*)wrap(of<DRAVIVIOMainProcess>(P).hndAugment); }
    public static WCVTHandlerValidation* MainProcessGetHndValidation(WCVTMainProcess* P) { return (WCVTHandlerValidation*)wrap(of<DRAVIVIOMainProcess>(P).hndValidation); }
    public static WCVTHandlerDownload* MainProcessGetHndDownload(WCVTMainProcess* P) { return (WCVTHandlerDownload*)wrap(of<DRAVIVIOMainProcess>(P).hndDownload); }
    public static WCVTHandlerProject* MainProcessGetHndProject(WCVTMainProcess* P) { return (WCVTHandlerProject*)wrap(of<DRAVIVIOMainProcess>(P).hndProject); }
    public static WCVTHandlerDevice* MainProcessGetHndDevice(WCVTMainProcess* P) { return (WCVTHandlerDevice*)wrap(of<DRAVIVIOMainProcess>(P).hndDevice); }
    public static WCVTHandlerLicense* MainProcessGetHndLicense(WCVTMainProcess* P) { return (WCVTHandlerLicense*)wrap(of<DRAVIVIOMainProcess>(P).hndLicense); }
    public static WCVTHandlerAutomation* MainProcessGetHndAutomation(WCVTMainProcess* P) { return (WCVTHandlerAutomation*)wrap(of<DRAVIVIOMainProcess>(P).hndAutomation); }

    // Handler destructors: they free the caller's block, not the handler, which the main process owns.
    public static void TrainSetDestroy(WCVTHandlerTrainSet* P) { release(P); }
    public static void MarkHandlerDestroy(WCVTHandlerMark* P) { release(P); }
    public static void ImageViewDestroy(WCVTHandlerImageView* P) { release(P); }
    public static void AugmentDestroy(WCVTHandlerAugment* P) { release(P); }
    public static void ValidationDestroy(WCVTHandlerValidation* P) { release(P); }
    public static void DownloadDestroy(WCVTHandlerDownload* P) { release(P); }
    public static void ProjectHandlerDestroy(WCVTHandlerProject* P) { release(P); }
    public static void DeviceHandlerDestroy(WCVTHandlerDevice* P) { release(P); }
    public static void LicenseDestroy(WCVTHandlerLicense* P) { release(P); }

    // Handler events.
    public static void TrainSetSetCallbacks(WCVTHandlerTrainSet* P, EventTrainSetChanged A, EventCommentUpdated B, EventUseSpecialTestUpdated C, EventImageLoaded D, EventRemoveChanged E, EventWorkflowChanged F)
    {
        // All six cb fields are assigned in one call, so a caller that changes one event must pass
        // the other five again.
        DRAVIVIOHandlerTrainSet h = of<DRAVIVIOHandlerTrainSet>(P);
        h.cbTrainSetChanged = A; h.cbCommentUpdated = B; h.cbUseSpecialTestUpdated = C; h.cbImageLoaded = D; h.cbRemoveChanged = E; h.cbWorkflowChanged = F;
    }

    /// <summary>
    /// The fifteen delegates are stored by position, from A in cbDNNClassChanged through O in
    /// cbAssistChanged, and any earlier set is replaced.
    /// </summary>
    public static void MarkHandlerSetCallbacks(WCVTHandlerMark* P, EventDNNClassChanged A, EventMarkAdded B, EventMarkDesigned C, EventMarkFormChanged D,
        EventAddInstantlyChanged E, EventMarkModeChanged F, EventMarkMouseOver G, EventMarkStateHovered H, EventMarkStateSelected I,
        EventMarkStatePOIVisible J, EventMarkUpdated K, EventMarkRemoved L, EventPOIPointsUpdated M, EventPOISizeUpdated N, EventAssistChanged O)
    {
        DRAVIVIOHandlerMark h = of<DRAVIVIOHandlerMark>(P);
        h.cbDNNClassChanged = A; h.cbMarkAdded = B; h.cbMarkDesigned = C; h.cbMarkFormChanged = D; h.cbAddInstantlyChanged = E;
        h.cbMarkModeChanged = F; h.cbMarkMouseOver = G; h.cbMarkStateHovered = H; h.cbMarkStateSelected = I; h.cbMarkStatePOIVisible = J;
        h.cbMarkUpdated = K; h.cbMarkRemoved = L; h.cbPOIPointsUpdated = M; h.cbPOISizeUpdated = N; h.cbAssistChanged = O;
    }

    /// <summary>
    /// The fourteen delegates are stored by position, from A in cbCrossPositionChanged through N in
    /// cbBrightnessChanged, replacing any earlier set.
    /// </summary>
    public static void ImageViewSetCallbacks(WCVTHandlerImageView* P, EventCrossPositionChanged A, EventHelperZoomLevelChanged B, EventHelperTypeChanged C,
        EventHelperModeChanged D, EventHelperWndSizeChanged E, EventHelperShowCrossChanged F, EventMarkStyleChanged G, EventMarkDrawInfoChanged H,
        EventCrossStyleChanged I, EventZoomLevelChanged J, EventDrawMarkFilledChanged K, EventDrawOnlyDNNsChanged L, EventContrastChanged M, EventBrightnessChanged N)
    {
        DRAVIVIOHandlerImageView h = of<DRAVIVIOHandlerImageView>(P);
        h.cbCrossPositionChanged = A; h.cbHelperZoomLevelChanged = B; h.cbHelperTypeChanged = C; h.cbHelperModeChanged = D; h.cbHelperWndSizeChanged = E;
        h.cbHelperShowCrossChanged = F; h.cbMarkStyleChanged = G; h.cbMarkDrawInfoChanged = H; h.cbCrossStyleChanged = I; h.cbZoomLevelChanged = J;
        h.cbDrawMarkFilledChanged = K; h.cbDrawOnlyDNNsChanged = L; h.cbContrastChanged = M; h.cbBrightnessChanged = N;
    }

    /// <summary>
    /// The started, update and finished delegates are stored together, so all three should be
    /// passed on each call.
    /// </summary>
    public static void AugmentSetCallbacks(WCVTHandlerAugment* P, EventGenerationStarted A, EventGenerationUpdate B, EventGenerationFinished C)
    {
        DRAVIVIOHandlerAugment h = of<DRAVIVIOHandlerAugment>(P);
        h.cbGenerationStarted = A; h.cbGenerationUpdate = B; h.cbGenerationFinished = C;
    }

    /// <summary>
    /// The three validation delegates are stored together and replace any earlier ones.
    /// </summary>
    public static void ValidationSetCallbacks(WCVTHandlerValidation* P, EventValidGenStarted A, EventValidGenUpdate B, EventValidGenFinished C)
    {
        DRAVIVIOHandlerValidation h = of<DRAVIVIOHandlerValidation>(P);
        h.cbValidGenStarted = A; h.cbValidGenUpdate = B; h.cbValidGenFinished = C;
    }

    /// <summary>
    /// The three download delegates are stored together and replace any earlier ones.
    /// </summary>
    public static void DownloadSetCallbacks(WCVTHandlerDownload* P, EventDownloadStarted A, EventDownloadUpdate B, EventDownloadFinished C)
    {
        DRAVIVIOHandlerDownload h = of<DRAVIVIOHandlerDownload>(P);
        h.cbDownloadStarted = A; h.cbDownloadUpdate = B; h.cbDownloadFinished = C;
    }

    /// <summary>
    /// The six project events are stored by position, from A in cbProjectOpened through F in
    /// cbImageSetActiveChanged.
    /// </summary>
    public static void ProjectHandlerSetCallbacks(WCVTHandlerProject* P, EventProjectOpened A, EventProjectClosed B, EventProjectCreated C,
        EventProjectRemoved D, EventProjectUpdated E, EventImageSetActiveChanged F)
    {
        DRAVIVIOHandlerProject h = of<DRAVIVIOHandlerProject>(P);
        h.cbProjectOpened = A; h.cbProjectClosed = B; h.cbProjectCreated = C; h.cbProjectRemoved = D; h.cbProjectUpdated = E; h.cbImageSetActiveChanged = F;
    }

    // WCVTHandlerProject
    public static bool ProjectHandlerCreate(WCVTHandlerProject* P, string Name) { return of<DRAVIVIOHandlerProject>(P).projectCreate(Name); }
    public static bool ProjectHandlerOpen(WCVTHandlerProject* P, string Name) { return of<DRAVIVIOHandlerProject>(P).projectOpen(Name); }
    public static void ProjectHandlerClose(WCVTHandlerProject* P) { of<DRAVIVIOHandlerProject>(P).projectClose(); }
    public static bool ProjectHandlerRemove(WCVTHandlerProject* P, string Name) { return of<DRAVIVIOHandlerProject>(P).projectRemove(Name); }
    /// <summary>
    /// Keys and Values go as two separate arrays, and projectStoreSettings pairs them.
    /// </summary>
    public static void ProjectHandlerStoreSettings(WCVTHandlerProject* P, string[] Keys, string[] Values) { of<DRAVIVIOHandlerProject>(P).projectStoreSettings(Keys, Values); }
    public static void ProjectHandlerUpdate(WCVTHandlerProject* P, bool Full) { of<DRAVIVIOHandlerProject>(P).projectUpdate(Full); }
    /// <summary>
    /// True whenever the handler's project field is not null.
    /// </summary>
    public static bool ProjectHandlerHasProject(WCVTHandlerProject* P) { return of<DRAVIVIOHandlerProject>(P).project != null; }
    /// <summary>
    /// A null Project gives false before any conversion. Otherwise the test is reference equality,
    /// so two blocks for the same project compare equal.
    /// </summary>
    public static bool ProjectHandlerIsProject(WCVTHandlerProject* P, WCVTProject* Project) { return Project != null && of<DRAVIVIOHandlerProject>(P).project == of<DRAVIVIOProject>(Project); }
    public static WCVTProject* ProjectHandlerGetProject(WCVTHandlerProject* P) { return (WCVTProject*)wrap(of<DRAVIVIOHandlerProject>(P).project); }

    // WCVTProject
    public static WCVTProject* ProjectCreate(WCVTProject* P, string Name, string ProjectsPath, string PlatformsPath, string AugmentsPath) { return (WCVTProject*)bind(P, new DRAVIVIOProject(Name, ProjectsPath, PlatformsPath, AugmentsPath)); }
    public static void ProjectDestroy(WCVTProject* P) { release(P); }
    /// <summary>
    /// ProjectWrite calls the project's create method and returns its bool.
    /// </summary>
    public static bool ProjectWrite(WCVTProject* P) { return of<DRAVIVIOProject>(P).create(); }
    public static string ProjectGetName(WCVTProject* P) { return of<DRAVIVIOProject>(P).name; }
    /// <summary>
    /// The class returned by addDNNClass is wrapped and returned as an IntPtr.
    /// </summary>
    public static IntPtr ProjectAddDNNClass(WCVTProject* P, string Name, int UniqueId, int DNNId) { return (IntPtr)wrap(of<DRAVIVIOProject>(P).addDNNClass(Name, UniqueId, DNNId)); }
    /// <summary>
    /// Each class or config gets its own block, in list order, as an element of an IntPtr array.
    /// </summary>
    public static IntPtr[] ProjectGetDNNClasses(WCVTProject* P) { return of<DRAVIVIOProject>(P).classes.Select(c => (IntPtr)wrap(c)).ToArray(); }
    public static IntPtr[] ProjectGetDeviceConfigs(WCVTProject* P) { return of<DRAVIVIOProject>(P).deviceConfigs.Select(c => (IntPtr)wrap(c)).ToArray(); }
    public static void ProjectSetSetting(WCVTProject* P, string Key, string Value) { of<DRAVIVIOProject>(P).setSetting(Key, Value); }

    // WCVTDNNClass
    public static void DNNClassDestroy(WCVTDNNClass* P) { release(P); }
    public static string DNNClassGetName(WCVTDNNClass* P) { return of<DRAVIVIODNNClass>(P).name; }
    public static int DNNClassGetDNNId(WCVTDNNClass* P) { return of<DRAVIVIODNNClass>(P).dnnId; }
    /// <summary>
    /// Reference equality, so two blocks for the same class object compare equal.
    /// </summary>
    public static bool DNNClassEqual(WCVTDNNClass* P, WCVTDNNClass* Other) { return of<DRAVIVIODNNClass>(P) == of<DRAVIVIODNNClass>(Other); }

    // WCVTDeviceConfig
    public static string DeviceConfigGetName(WCVTDeviceConfig* P) { return of<DRAVIVIODeviceConfig>(P).name; }

    /// <summary>
    /// Typed readers and writers of project settings by key; the parsing is done by the project's
    /// getBool, getInt and getSize.
    /// </summary>
    public static bool ProjectGetBool(WCVTProject* P, string Key) { return of<DRAVIVIOProject>(P).getBool(Key); }
    public static int ProjectGetInt(WCVTProject* P, string Key) { return of<DRAVIVIOProject>(P).getInt(Key); }
    public static System.Drawing.SizeF ProjectGetSize(WCVTProject* P, string Key) { return of<DRAVIVIOProject>(P).getSize(Key); }
    public static void ProjectSetSize(WCVTProject* P, string Key, System.Drawing.SizeF Size) { of<DRAVIVIOProject>(P).setSize(Key, Size); }
}
