/*
 * Forwards engine calls for validation, marking, train-set navigation, users, generation flags,
 * image sets, marks, augmentation, automation, devices, downloads and device calibration to the
 * DRAVIVIO object of the matching kind for each pointer argument. Most functions call one method
 * or read or write one field, and return the result as it is or cast. A few add small rules of
 * their own: list counts are cast to uint, doubles are narrowed to float for points and sizes, a
 * DeviceIsInited check tests the device field for null, per-image calibration flags fall back to
 * false for an index outside the list, and one czv overload searches every calibration image. The
 * functions here declare no fields, so the order in which calls must come is set by the engine
 * objects' own rules.
 */
using System.Drawing;
using System.Linq;

// The engine functions that the wrappers call, by engine object (see NativeMethods.cs).
internal static unsafe partial class NativeMethods
{
    // WCVTHandlerValidation
    public static bool dje(WCVTHandlerValidation* P) { return of<DRAVIVIOHandlerValidation>(P).processGeneration(); }
    public static void djf(WCVTHandlerValidation* P) { of<DRAVIVIOHandlerValidation>(P).processStop(); }
    public static bool djg(WCVTHandlerValidation* P) { return of<DRAVIVIOHandlerValidation>(P).processIsStopped(); }
    public static bool djh(WCVTHandlerValidation* P) { return of<DRAVIVIOHandlerValidation>(P).processIsStopping(); }
    public static void djm(WCVTHandlerValidation* P, int I) { of<DRAVIVIOHandlerValidation>(P).unloadImage(I); }
    public static void djo(WCVTHandlerValidation* P) { of<DRAVIVIOHandlerValidation>(P).unloadAll(); }
    public static int djp(WCVTHandlerValidation* P, int I) { return of<DRAVIVIOHandlerValidation>(P).getTrainSetIndex(I); }
    public static int djq(WCVTHandlerValidation* P, int I) { return of<DRAVIVIOHandlerValidation>(P).getMarkUniqueId(I); }

    // WCVTHandlerMark
    public static void dks(WCVTHandlerMark* P, bool V) { of<DRAVIVIOHandlerMark>(P).setAddInstantly(V); }
    public static bool dkt(WCVTHandlerMark* P) { return of<DRAVIVIOHandlerMark>(P).addInstantly; }
    public static bool dkv(WCVTHandlerMark* P) { return of<DRAVIVIOHandlerMark>(P).addDesignedMark(); }
    public static void dkw(WCVTHandlerMark* P) { of<DRAVIVIOHandlerMark>(P).clearDesignMark(); }
    /// <summary>
    /// The mark list's Count is cast to uint; an empty list gives 0.
    /// </summary>
    public static uint dkx(WCVTHandlerMark* P) { return (uint)of<DRAVIVIOHandlerMark>(P).getMarks().Count; }
    public static int dle(WCVTHandlerMark* P) { return of<DRAVIVIOHandlerMark>(P).getMarksHoveredCnt(); }
    public static int dli(WCVTHandlerMark* P) { return of<DRAVIVIOHandlerMark>(P).getMarksSelectedCnt(); }
    public static void dln(WCVTHandlerMark* P) { of<DRAVIVIOHandlerMark>(P).removeSelectedMarks(); }
    public static void dmc(WCVTHandlerMark* P) { of<DRAVIVIOHandlerMark>(P).applyAssistDesignMark(); }
    public static void dmd(WCVTHandlerMark* P) { of<DRAVIVIOHandlerMark>(P).applyAssistLastDesignPoint(); }

    // WCVTHandlerTrainSet
    public static uint dpm(WCVTHandlerTrainSet* P) { return of<DRAVIVIOHandlerTrainSet>(P).getTrainSetCount(); }
    public static uint dpn(WCVTHandlerTrainSet* P) { return of<DRAVIVIOHandlerTrainSet>(P).curIdx; }
    public static void dpu(WCVTHandlerTrainSet* P, bool V) { of<DRAVIVIOHandlerTrainSet>(P).setUseSpecialTest(V); }
    public static bool dpv(WCVTHandlerTrainSet* P) { return of<DRAVIVIOHandlerTrainSet>(P).getUseSpecialTest(); }
    public static void dpw(WCVTHandlerTrainSet* P, bool V) { of<DRAVIVIOHandlerTrainSet>(P).setRemove(V); }
    public static bool dpx(WCVTHandlerTrainSet* P) { return of<DRAVIVIOHandlerTrainSet>(P).getRemove(); }

    // WCVTUser
    public static void dqb(WCVTUser* P) { release(P); }
    public static bool dqc(WCVTUser* P) { return of<DRAVIVIOUser>(P).load(); }
    public static bool dqd(WCVTUser* P) { return of<DRAVIVIOUser>(P).create(); }
    public static bool dqe(WCVTUser* P) { return of<DRAVIVIOUser>(P).update(); }
    public static bool dqf(WCVTUser* P) { return of<DRAVIVIOUser>(P).remove(); }

    // WCVTGeneration / WCVTGenerationXML
    public static void CalculateVarValues(WCVTGeneration* G) { of<DRAVIVIOGeneration>(G).calculateVarValues(); }
    public static void cyp(WCVTGenerationXML* P, bool V) { of<DRAVIVIOGeneration>(P).savePreview = V; }
    public static void cyq(WCVTGenerationXML* P, bool V) { of<DRAVIVIOGeneration>(P).createPackage = V; }
    public static bool cyt(WCVTGenerationXML* P) { return of<DRAVIVIOGeneration>(P).savePreview; }
    public static bool cyu(WCVTGenerationXML* P) { return of<DRAVIVIOGeneration>(P).createPackage; }

    // WCVTImageSet
    public static void ImageSetDestroy(WCVTImageSet* P) { release(P); }
    /// <summary>
    /// The trainSets Count is cast to uint, so an image set with no train sets gives 0.
    /// </summary>
    public static uint ImageSetGetTrainSetCount(WCVTImageSet* P) { return (uint)of<DRAVIVIOImageSet>(P).trainSets.Count; }
    public static bool ImageSetGetActive(WCVTImageSet* P) { return of<DRAVIVIOImageSet>(P).active; }

    // NativeMarkLayout
    public static void MarkDestroy(NativeMarkLayout* P) { release(P); }
    public static int MarkGetUniqueId(NativeMarkLayout* P) { return of<DRAVIVIOMark>(P).uniqueId; }
    public static bool MarkGetIsHovered(NativeMarkLayout* P) { return of<DRAVIVIOMark>(P).hovered; }
    public static bool MarkGetIsSelected(NativeMarkLayout* P) { return of<DRAVIVIOMark>(P).selected; }
    /// <summary>
    /// The POI count comes from the mark for the image size W by H passed in. The same mark can
    /// give different counts for different sizes.
    /// </summary>
    public static int MarkGetPOICountForSize(NativeMarkLayout* P, int W, int H) { return of<DRAVIVIOMark>(P).getPOICountForSize(W, H); }
    public static int MarkIsInsideEditAnchor(NativeMarkLayout* P, double RelX, double RelY, int W, int H) { return of<DRAVIVIOMark>(P).isInsideEditAnchor(RelX, RelY, W, H); }
    public static void MarkUpdateEditAnchor(NativeMarkLayout* P, int Idx, double RelX, double RelY, int W, int H) { of<DRAVIVIOMark>(P).updateEditAnchor(Idx, RelX, RelY); }

    // WCVTHandlerAugment
    public static bool AugmentProcess(WCVTHandlerAugment* P) { return of<DRAVIVIOHandlerAugment>(P).process(); }
    public static void AugmentProcessStop(WCVTHandlerAugment* P) { of<DRAVIVIOHandlerAugment>(P).processStop(); }
    public static bool AugmentProcessIsStopped(WCVTHandlerAugment* P) { return of<DRAVIVIOHandlerAugment>(P).processIsStopped(); }

    // WCVTHandlerAutomation
    public static void AutomationDestroy(WCVTHandlerAutomation* P) { release(P); }
    /// <summary>
    /// Deg is stored in the angle field as given, with no wrapping of values such as 370 to 10.
    /// </summary>
    public static void AutomationSetRotationAngle(WCVTHandlerAutomation* P, double Deg) { of<DRAVIVIOHandlerAutomation>(P).angle = Deg; }
    /// <summary>
    /// X and Y are narrowed to float for the PointF, so precision beyond float is lost.
    /// </summary>
    public static void AutomationSetRotationCenter(WCVTHandlerAutomation* P, double X, double Y) { of<DRAVIVIOHandlerAutomation>(P).center = new PointF((float)X, (float)Y); }
    public static bool AutomationProcess(WCVTHandlerAutomation* P) { return of<DRAVIVIOHandlerAutomation>(P).process(); }

    // WCVTHandlerDevice
    public static bool DeviceDestroy(WCVTHandlerDevice* P) { return of<DRAVIVIOHandlerDevice>(P).destroyDevice(); }
    public static bool DeviceIsInited(WCVTHandlerDevice* P) { return of<DRAVIVIOHandlerDevice>(P).device != null; }
    public static bool DeviceOpen(WCVTHandlerDevice* P) { return of<DRAVIVIOHandlerDevice>(P).open(); }
    public static bool DeviceClose(WCVTHandlerDevice* P) { return of<DRAVIVIOHandlerDevice>(P).close(); }
    public static bool DeviceStart(WCVTHandlerDevice* P) { return of<DRAVIVIOHandlerDevice>(P).start(); }
    public static bool DeviceStop(WCVTHandlerDevice* P) { return of<DRAVIVIOHandlerDevice>(P).stop(); }
    public static bool DeviceIsStarted(WCVTHandlerDevice* P) { return of<DRAVIVIOHandlerDevice>(P).isStarted(); }
    /// <summary>
    /// The config block is read as a DRAVIVIODeviceConfig and handed to initDevice, whose bool is
    /// returned.
    /// </summary>
    public static bool DeviceInit(WCVTHandlerDevice* P, WCVTDeviceConfig* Cfg) { return of<DRAVIVIOHandlerDevice>(P).initDevice(of<DRAVIVIODeviceConfig>(Cfg)); }
    /// <summary>
    /// Bitmap is a reference type, so this returns the same object held in the lastFrame field, not
    /// a copy.
    /// </summary>
    public static Bitmap DeviceGetLastFrame(WCVTHandlerDevice* P) { return of<DRAVIVIOHandlerDevice>(P).lastFrame; }
    public static bool DeviceGrabFrame(WCVTHandlerDevice* P) { return of<DRAVIVIOHandlerDevice>(P).grabFrame(); }

    // WCVTHandlerDownload
    public static bool DownloadStop(WCVTHandlerDownload* P) { return of<DRAVIVIOHandlerDownload>(P).stopDownload(); }

    // WCVTDeviceCalibration
    public static WCVTDeviceCalibration* cza(WCVTDeviceCalibration* P) { return (WCVTDeviceCalibration*)bind(P, new DRAVIVIODeviceCalibration()); }
    public static void czb(WCVTDeviceCalibration* P) { release(P); }
    public static void czc(WCVTDeviceCalibration* P, int Dpi) { of<DRAVIVIODeviceCalibration>(P).dpi = Dpi; }
    public static void czd(WCVTDeviceCalibration* P, int X) { of<DRAVIVIODeviceCalibration>(P).chessboardXCnt = X; }
    public static void cze(WCVTDeviceCalibration* P, int Y) { of<DRAVIVIODeviceCalibration>(P).chessboardYCnt = Y; }
    /// <summary>
    /// W and H are narrowed to float in the SizeF. czh does the same for the paper size.
    /// </summary>
    public static void czf(WCVTDeviceCalibration* P, double W, double H) { of<DRAVIVIODeviceCalibration>(P).chessboardSizeInMM = new SizeF((float)W, (float)H); }
    public static void czg(WCVTDeviceCalibration* P, double Pad) { of<DRAVIVIODeviceCalibration>(P).chessboardPaddingInMM = Pad; }
    public static void czh(WCVTDeviceCalibration* P, double W, double H) { of<DRAVIVIODeviceCalibration>(P).paperSizeInMM = new SizeF((float)W, (float)H); }
    public static int czi(WCVTDeviceCalibration* P) { return of<DRAVIVIODeviceCalibration>(P).dpi; }
    public static int czj(WCVTDeviceCalibration* P) { return of<DRAVIVIODeviceCalibration>(P).chessboardXCnt; }
    public static int czk(WCVTDeviceCalibration* P) { return of<DRAVIVIODeviceCalibration>(P).chessboardYCnt; }
    public static double czm(WCVTDeviceCalibration* P) { return of<DRAVIVIODeviceCalibration>(P).chessboardPaddingInMM; }
    /// <summary>
    /// czq and czs return the int results of removeCalibrationImage and removeAllCalibrationImages.
    /// </summary>
    public static int czq(WCVTDeviceCalibration* P, int I) { return of<DRAVIVIODeviceCalibration>(P).removeCalibrationImage(I); }
    public static int czs(WCVTDeviceCalibration* P) { return of<DRAVIVIODeviceCalibration>(P).removeAllCalibrationImages(); }
    public static int czt(WCVTDeviceCalibration* P) { return of<DRAVIVIODeviceCalibration>(P).images.Count; }
    public static bool czv(WCVTDeviceCalibration* P, int I) { return of<DRAVIVIODeviceCalibration>(P).findPattern(I); }
    /// <summary>
    /// Runs findPattern on every image index. ToList forces all searches before All is checked, so
    /// a failure on image 0 still lets images 1 to n be searched. With no images, All gives true.
    /// </summary>
    public static bool czv(WCVTDeviceCalibration* P)
    {
        DRAVIVIODeviceCalibration calibration = of<DRAVIVIODeviceCalibration>(P);
        return Enumerable.Range(0, calibration.images.Count).Select(calibration.findPattern).ToList().All(f => f);
    }
    /// <summary>
    /// ElementAtOrDefault returns null for an index below 0 or at or past Count, and ?? false turns
    /// that into false. With 3 images, I = 3 gives false in czw and czx.
    /// </summary>
    public static bool czw(WCVTDeviceCalibration* P, int I) { return of<DRAVIVIODeviceCalibration>(P).images.ElementAtOrDefault(I)?.found ?? false; }
    public static bool czx(WCVTDeviceCalibration* P, int I) { return of<DRAVIVIODeviceCalibration>(P).images.ElementAtOrDefault(I)?.searched ?? false; }
    /// <summary>
    /// The path array goes to addCalibrationImages, and its int result is returned.
    /// </summary>
    public static int CalibrationAddImages(WCVTDeviceCalibration* P, string[] Paths) { return of<DRAVIVIODeviceCalibration>(P).addCalibrationImages(Paths); }
    public static int CalibrationRemoveImages(WCVTDeviceCalibration* P, int[] Indices) { return of<DRAVIVIODeviceCalibration>(P).removeCalibrationImages(Indices); }
    public static Bitmap CalibrationGetChessboardImage(WCVTDeviceCalibration* P, bool Preview) { return of<DRAVIVIODeviceCalibration>(P).getChessboardImage(Preview); }
    public static Bitmap CalibrationGetImagePreview(WCVTDeviceCalibration* P, int I) { return of<DRAVIVIODeviceCalibration>(P).getCalibrationImagePreview(I); }
    public static Bitmap CalibrationGetCoverImage(WCVTDeviceCalibration* P) { return of<DRAVIVIODeviceCalibration>(P).getCoverImage(); }
    public static SizeF CalibrationGetChessboardSizeInMM(WCVTDeviceCalibration* P) { return of<DRAVIVIODeviceCalibration>(P).chessboardSizeInMM; }
    public static void CalibrationSave(WCVTDeviceCalibration* P, string Path) { of<DRAVIVIODeviceCalibration>(P).saveCalibration(Path); }
    /// <summary>
    /// czz returns the bool of calibrate. daa reads the error field, which it does not compute
    /// itself.
    /// </summary>
    public static bool czz(WCVTDeviceCalibration* P) { return of<DRAVIVIODeviceCalibration>(P).calibrate(); }
    public static double daa(WCVTDeviceCalibration* P) { return of<DRAVIVIODeviceCalibration>(P).error; }

    /// <summary>
    /// Reads the image set's name field.
    /// </summary>
    public static string ImageSetGetName(WCVTImageSet* P) { return of<DRAVIVIOImageSet>(P).name; }
}
