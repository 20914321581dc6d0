/*
 * Passes calls for the image view, marks, train sets, workflows, image sets, generations,
 * downloads, augmentation, validation, devices and automation from pointer and IntPtr arguments to
 * the engine objects. Object arrays cross as IntPtr arrays: classIds and marks turn incoming
 * arrays into class unique ids or mark objects, and blocks turns outgoing collections into one
 * block per element. The static name lists are returned as clones, so callers cannot change the
 * engine's arrays. Some functions add small rules of their own: workflow follow lists drop self
 * references and duplicates, image sets are made on demand, generation variables are recalculated
 * before their names are listed, and missing values fall back to empty strings, empty arrays or
 * -1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;

// The engine functions of the image view, the marks and the train sets.
internal static unsafe partial class NativeMethods
{
    // Unique ids of the classes behind the pointers (null stays null).
    private static List<int> classIds(IntPtr[] Classes)
    {
        // Each pointer is read as a DRAVIVIODNNClass and only its uniqueId is kept, in array
        // order; duplicates stay.
        return Classes?.Select(c => of<DRAVIVIODNNClass>((void*)c).uniqueId).ToList();
    }

    private static DRAVIVIOMark[] marks(IntPtr[] Marks)
    {
        // Gives the mark objects themselves in array order. An empty array gives an empty array.
        return Marks?.Select(m => of<DRAVIVIOMark>((void*)m)).ToArray();
    }

    private static IntPtr[] blocks<T>(IEnumerable<T> Objects)
    {
        // Gives one IntPtr per element in enumeration order. Enumerable.Select throws
        // ArgumentNullException on a null collection.
        return Objects.Select(o => (IntPtr)wrap(o)).ToArray();
    }

    // WCVTHandlerImageView
    public static string[] ImageViewGetAvailableMarkDrawInfos() { return (string[])DRAVIVIOHandlerImageView.MarkDrawInfos.Clone(); }
    public static string[] ImageViewGetAvailableMarkStyles() { return (string[])DRAVIVIOHandlerImageView.MarkStyles.Clone(); }
    public static string[] ImageViewGetAvailableCrossStyles() { return (string[])DRAVIVIOHandlerImageView.CrossStyles.Clone(); }
    public static Bitmap ImageViewGetARImage(WCVTHandlerImageView* P) { return of<DRAVIVIOHandlerImageView>(P).getARImage(); }
    public static void ImageViewLockARImage(WCVTHandlerImageView* P, bool Lock)
    {
        // True enters the arLock monitor and false exits it, so calls must pair on the same
        // thread. An exit without a matching enter on that thread throws
        // SynchronizationLockException, and because the monitor is re-entrant, two true calls need
        // two false calls.
        if (Lock) Monitor.Enter(of<DRAVIVIOHandlerImageView>(P).arLock);
        else Monitor.Exit(of<DRAVIVIOHandlerImageView>(P).arLock);
    }
    public static Size ImageViewGetARImageSize(WCVTHandlerImageView* P) { return of<DRAVIVIOHandlerImageView>(P).getARImageSize(); }
    public static Size ImageViewGetLoadedImageSize(WCVTHandlerImageView* P) { return of<DRAVIVIOHandlerImageView>(P).getLoadedImageSize(); }
    public static double ImageViewGetZoomLevel(WCVTHandlerImageView* P) { return of<DRAVIVIOHandlerImageView>(P).zoom; }
    public static bool ImageViewGetZoomToSize(WCVTHandlerImageView* P) { return of<DRAVIVIOHandlerImageView>(P).zoomToSize; }
    /// <summary>
    /// Setting a zoom value and setting zoom-to-size use two setZoomLevel overloads: one takes the
    /// level, the other the view size and border.
    /// </summary>
    public static void ImageViewSetZoomLevel(WCVTHandlerImageView* P, double Zoom) { of<DRAVIVIOHandlerImageView>(P).setZoomLevel(Zoom); }
    public static void ImageViewSetZoomToSize(WCVTHandlerImageView* P, Size View, int Border) { of<DRAVIVIOHandlerImageView>(P).setZoomLevel(View, Border); }
    public static void ImageViewSetCrossPosition(WCVTHandlerImageView* P, PointF Rel) { of<DRAVIVIOHandlerImageView>(P).setCrossPosition(Rel); }
    public static PointF ImageViewGetCrossPosition(WCVTHandlerImageView* P) { return of<DRAVIVIOHandlerImageView>(P).crossPosition; }
    public static PointF ImageViewGetCrossPositionPixelAbsolute(WCVTHandlerImageView* P) { return of<DRAVIVIOHandlerImageView>(P).getCrossPositionPixelAbsolute(); }
    public static PointF ImageViewGetCrossPositionPixelRelative(WCVTHandlerImageView* P) { return of<DRAVIVIOHandlerImageView>(P).getCrossPositionPixelRelative(); }
    public static PointF ImageViewGetRelativePixel(WCVTHandlerImageView* P) { return of<DRAVIVIOHandlerImageView>(P).getRelativePixel(); }
    public static int ImageViewGetContrast(WCVTHandlerImageView* P) { return of<DRAVIVIOHandlerImageView>(P).contrast; }
    public static void ImageViewSetContrast(WCVTHandlerImageView* P, int Value) { of<DRAVIVIOHandlerImageView>(P).setContrast(Value); }
    public static int ImageViewGetBrightness(WCVTHandlerImageView* P) { return of<DRAVIVIOHandlerImageView>(P).brightness; }
    public static void ImageViewSetBrightness(WCVTHandlerImageView* P, int Value) { of<DRAVIVIOHandlerImageView>(P).setBrightness(Value); }
    public static void ImageViewSetCrossStyle(WCVTHandlerImageView* P, string Style) { of<DRAVIVIOHandlerImageView>(P).setCrossStyle(Style); }
    public static void ImageViewSetMarkStyle(WCVTHandlerImageView* P, string Style) { of<DRAVIVIOHandlerImageView>(P).setMarkStyle(Style); }
    public static void ImageViewSetMarkDrawInfo(WCVTHandlerImageView* P, string Info) { of<DRAVIVIOHandlerImageView>(P).setMarkDrawInfo(Info); }
    public static void ImageViewSetDrawMarkFilled(WCVTHandlerImageView* P, bool Value) { of<DRAVIVIOHandlerImageView>(P).setDrawMarkFilled(Value); }
    /// <summary>
    /// A null Classes array reaches setDrawOnlyDNNs as null, not as an empty list, unlike the mark
    /// handler's class setters.
    /// </summary>
    public static void ImageViewSetDrawOnlyDNNs(WCVTHandlerImageView* P, IntPtr[] Classes) { of<DRAVIVIOHandlerImageView>(P).setDrawOnlyDNNs(classIds(Classes)); }
    public static IntPtr[] ImageViewGetDrawOnlyDNNs(WCVTHandlerImageView* P) { return blocks(of<DRAVIVIOHandlerImageView>(P).getDrawOnlyClasses()); }
    public static void ImageViewSaveImage(WCVTHandlerImageView* P, string Path) { of<DRAVIVIOHandlerImageView>(P).saveImage(Path); }
    public static void ImageViewSaveARImage(WCVTHandlerImageView* P, string Path) { of<DRAVIVIOHandlerImageView>(P).saveARImage(Path); }
    /// <summary>
    /// The mark block is read as a DRAVIVIOMark. The string that saveROIImage returns is passed
    /// back unchanged.
    /// </summary>
    public static string ImageViewSaveROIImage(WCVTHandlerImageView* P, NativeMarkLayout* Mark, string Folder, string FileName) { return of<DRAVIVIOHandlerImageView>(P).saveROIImage(of<DRAVIVIOMark>(Mark), Folder, FileName); }

    // WCVTHandlerMark
    public static string[] MarkHandlerGetAvailableMarkForms() { return (string[])DRAVIVIOMark.Forms.Clone(); }
    public static string[] MarkHandlerGetAvailableAssists() { return (string[])DRAVIVIOHandlerMark.Assists.Clone(); }
    /// <summary>
    /// Static lookups by form name, needing no handler.
    /// </summary>
    public static int MarkHandlerGetMinConstructionPoints(string Form) { return DRAVIVIOMark.getMinConstructionPoints(Form); }
    public static int MarkHandlerGetMaxConstructionPoints(string Form) { return DRAVIVIOMark.getMaxConstructionPoints(Form); }
    public static string MarkHandlerGetMarkMode(WCVTHandlerMark* P) { return of<DRAVIVIOHandlerMark>(P).markMode; }
    /// <summary>
    /// The mode and form setters go through setMarkMode and setMarkForm, while the getters read the
    /// markMode and markForm fields directly.
    /// </summary>
    public static void MarkHandlerSetMarkMode(WCVTHandlerMark* P, string Mode) { of<DRAVIVIOHandlerMark>(P).setMarkMode(Mode); }
    public static string MarkHandlerGetMarkForm(WCVTHandlerMark* P) { return of<DRAVIVIOHandlerMark>(P).markForm; }
    public static void MarkHandlerSetMarkForm(WCVTHandlerMark* P, string Form) { of<DRAVIVIOHandlerMark>(P).setMarkForm(Form); }
    public static void MarkHandlerSetAssist(WCVTHandlerMark* P, string Assist) { of<DRAVIVIOHandlerMark>(P).setAssist(Assist); }
    public static IntPtr[] MarkHandlerGetDNNClassSelected(WCVTHandlerMark* P) { return blocks(of<DRAVIVIOHandlerMark>(P).getDNNClassSelected()); }
    /// <summary>
    /// A null Classes array becomes an empty list here, so this call never gives
    /// setDNNClassSelected a null list.
    /// </summary>
    public static void MarkHandlerSetDNNClassSelected(WCVTHandlerMark* P, IntPtr[] Classes) { of<DRAVIVIOHandlerMark>(P).setDNNClassSelected(classIds(Classes) ?? new List<int>()); }
    /// <summary>
    /// Unlike the setter above, designMark can receive a null class list when Classes is null.
    /// </summary>
    public static void MarkHandlerDesignMark(WCVTHandlerMark* P, PointF[] Points, string Form, IntPtr[] Classes) { of<DRAVIVIOHandlerMark>(P).designMark(Points, Form, classIds(Classes)); }
    public static IntPtr[] MarkHandlerGetAllMarks(WCVTHandlerMark* P) { return blocks(of<DRAVIVIOHandlerMark>(P).getMarks()); }
    /// <summary>
    /// Keeps only marks whose selected flag is set, in getMarks order.
    /// </summary>
    public static IntPtr[] MarkHandlerGetMarksSelected(WCVTHandlerMark* P) { return blocks(of<DRAVIVIOHandlerMark>(P).getMarks().Where(m => m.selected)); }
    public static IntPtr MarkHandlerGetMarkMouseOver(WCVTHandlerMark* P, PointF Rel) { return (IntPtr)wrap(of<DRAVIVIOHandlerMark>(P).getMarkMouseOver(Rel)); }
    /// <summary>
    /// A null Mark is checked before any conversion and passed on as null to setMarkHoveredOnly.
    /// </summary>
    public static void MarkHandlerSetMarkHoveredOnly(WCVTHandlerMark* P, NativeMarkLayout* Mark) { of<DRAVIVIOHandlerMark>(P).setMarkHoveredOnly(Mark == null ? null : of<DRAVIVIOMark>(Mark)); }
    public static void MarkHandlerSetMarkSelected(WCVTHandlerMark* P, NativeMarkLayout* Mark, bool Value) { of<DRAVIVIOHandlerMark>(P).setMarkSelected(of<DRAVIVIOMark>(Mark), Value); }
    /// <summary>
    /// A null Marks array reaches the setAll methods as a null mark array.
    /// </summary>
    public static void MarkHandlerSetAllMarksSelected(WCVTHandlerMark* P, bool Value, IntPtr[] Marks) { of<DRAVIVIOHandlerMark>(P).setAllMarksSelected(Value, marks(Marks)); }
    public static void MarkHandlerSetAllMarksHovered(WCVTHandlerMark* P, bool Value, IntPtr[] Marks) { of<DRAVIVIOHandlerMark>(P).setAllMarksHovered(Value, marks(Marks)); }
    public static void MarkHandlerSetAllMarksPOIVisible(WCVTHandlerMark* P, bool Value, IntPtr[] Marks) { of<DRAVIVIOHandlerMark>(P).setAllMarksPOIVisible(Value, marks(Marks)); }
    /// <summary>
    /// A null class array becomes an empty list, as in MarkHandlerSetDNNClassSelected.
    /// </summary>
    public static void MarkHandlerUpdateSelectedMarks(WCVTHandlerMark* P, IntPtr[] Classes) { of<DRAVIVIOHandlerMark>(P).updateSelectedMarks(classIds(Classes) ?? new List<int>()); }
    public static void MarkHandlerSetPOIPoints(WCVTHandlerMark* P, NativeMarkLayout* Mark, PointF[] Points) { of<DRAVIVIOHandlerMark>(P).setPOIPoints(of<DRAVIVIOMark>(Mark), Points); }
    public static void MarkHandlerSetPOISize(WCVTHandlerMark* P, NativeMarkLayout* Mark, SizeF Size) { of<DRAVIVIOHandlerMark>(P).setPOISize(of<DRAVIVIOMark>(Mark), Size); }
    /// <summary>
    /// Setting the POI size and width both call setPOISize: one overload takes a SizeF, the other a
    /// single width.
    /// </summary>
    public static void MarkHandlerSetPOIWidth(WCVTHandlerMark* P, NativeMarkLayout* Mark, double Width) { of<DRAVIVIOHandlerMark>(P).setPOISize(of<DRAVIVIOMark>(Mark), Width); }

    // NativeMarkLayout
    public static int[] MarkGetClassIds(NativeMarkLayout* P) { return of<DRAVIVIOMark>(P).classIds.ToArray(); }
    public static string[] MarkGetPOIModes() { return (string[])DRAVIVIOMark.POIModes.Clone(); }
    public static bool MarkGetPOIModeSupportsValue(string Mode) { return DRAVIVIOMark.getPOIModeSupportsValue(Mode); }
    /// <summary>
    /// The mode, image size and count go through unchanged to getPOIsGenerated.
    /// </summary>
    public static PointF[] MarkGetPOIsGenerated(NativeMarkLayout* P, string Mode, SizeF ImageSize, int Count) { return of<DRAVIVIOMark>(P).getPOIsGenerated(Mode, ImageSize, Count); }
    public static SizeF MarkGetPOISize(NativeMarkLayout* P) { return of<DRAVIVIOMark>(P).poiSize; }

    // WCVTDNNClass
    public static int DNNClassGetUniqueId(WCVTDNNClass* P) { return of<DRAVIVIODNNClass>(P).uniqueId; }
    public static string DNNClassGetComment(WCVTDNNClass* P) { return of<DRAVIVIODNNClass>(P).comment; }
    public static Color DNNClassGetColor(WCVTDNNClass* P) { return of<DRAVIVIODNNClass>(P).color; }
    public static string DNNClassGetSamplePath(WCVTDNNClass* P) { return of<DRAVIVIODNNClass>(P).samplePath; }
    public static Bitmap DNNClassGetSampleImage(WCVTDNNClass* P) { return of<DRAVIVIODNNClass>(P).getSampleImage(); }

    // WCVTHandlerTrainSet
    public static IntPtr TrainSetGetCur(WCVTHandlerTrainSet* P) { return (IntPtr)wrap(of<DRAVIVIOHandlerTrainSet>(P).getTrainSetCur()); }
    // Steps int.MinValue goes back to the first train set.
    public static void TrainSetMove(WCVTHandlerTrainSet* P, int Steps, IntPtr[] Workflows)
    {
        DRAVIVIOHandlerTrainSet h = of<DRAVIVIOHandlerTrainSet>(P);
        if (Steps == int.MinValue) h.resetTrainSet();
        else h.moveTrainSet(Steps, Workflows?.Select(w => of<DRAVIVIOWorkflow>((void*)w).uniqueId).ToList());
    }

    // WCVTTrainSet
    public static void TrainSetDestroyBlock(WCVTTrainSet* P) { release(P); }
    public static string TrainSetGetImagePath(WCVTTrainSet* P) { return of<DRAVIVIOTrainSet>(P).imagePath; }

    // WCVTWorkflow
    public static WCVTWorkflow* WorkflowCreate(WCVTWorkflow* P) { return (WCVTWorkflow*)bind(P, new DRAVIVIOWorkflow { uniqueId = -1 }); }
    public static void WorkflowDestroy(WCVTWorkflow* P) { release(P); }
    public static string WorkflowGetName(WCVTWorkflow* P) { return of<DRAVIVIOWorkflow>(P).name; }
    public static string WorkflowGetComment(WCVTWorkflow* P) { return of<DRAVIVIOWorkflow>(P).comment; }
    public static bool WorkflowGetIsInit(WCVTWorkflow* P) { return of<DRAVIVIOWorkflow>(P).isInit; }
    public static bool WorkflowGetIsFinal(WCVTWorkflow* P) { return of<DRAVIVIOWorkflow>(P).isFinal; }
    /// <summary>
    /// Directional: true only if Next's uniqueId is in P's follow list, so P follows-to Next does
    /// not imply the reverse.
    /// </summary>
    public static bool WorkflowFollows(WCVTWorkflow* P, WCVTWorkflow* Next) { return of<DRAVIVIOWorkflow>(P).follow.Contains(of<DRAVIVIOWorkflow>(Next).uniqueId); }
    /// <summary>
    /// Reference equality of the workflow objects.
    /// </summary>
    public static bool WorkflowEqual(WCVTWorkflow* P, WCVTWorkflow* Other) { return of<DRAVIVIOWorkflow>(P) == of<DRAVIVIOWorkflow>(Other); }

    // WCVTProject
    public static IntPtr[] ProjectGetTrainSets(WCVTProject* P) { return blocks(of<DRAVIVIOProject>(P).imageSets.SelectMany(s => s.trainSets)); }
    public static IntPtr[] ProjectGetWorkflows(WCVTProject* P) { return blocks(of<DRAVIVIOProject>(P).workflows); }
    /// <summary>
    /// Path.Combine joins the project directory and "samples", so "projects/A" gives
    /// "projects/A/samples" with the platform separator.
    /// </summary>
    public static string ProjectGetSamplesDirectoryPath(WCVTProject* P) { return System.IO.Path.Combine(of<DRAVIVIOProject>(P).getDirectory(), "samples"); }
    public static bool ProjectUpdateDNNClass(WCVTProject* P, WCVTDNNClass* Class, string Name, int DNNId, string SamplePath, string Comment, Color Color)
    {
        // The class block is read as a DRAVIVIODNNClass and updated with all fields at once,
        // returning the bool of updateDNNClass.
        return of<DRAVIVIOProject>(P).updateDNNClass(of<DRAVIVIODNNClass>(Class), Name, DNNId, SamplePath, Comment, Color);
    }

    // WCVTImageSet
    public static string[] ImageSetReadImagesFromDirectory(string Dir, bool Recursive) { return DRAVIVIOImageSet.readImagesFromDirectory(Dir, Recursive); }
    public static void ImageSetAddTrainSets(WCVTImageSet* P, string[] Files) { of<DRAVIVIOImageSet>(P).addTrainSets(Files); }
    /// <summary>
    /// The augmentation field is read and written directly, with no check of the name.
    /// </summary>
    public static string ImageSetGetAugmentation(WCVTImageSet* P) { return of<DRAVIVIOImageSet>(P).augmentation; }
    public static void ImageSetSetAugmentation(WCVTImageSet* P, string Augmentation) { of<DRAVIVIOImageSet>(P).augmentation = Augmentation; }

    // WCVTProject
    public static IntPtr ProjectAddImageSet(WCVTProject* P, string Name) { return (IntPtr)wrap(of<DRAVIVIOProject>(P).addImageSet(Name)); }
    public static IntPtr ProjectGetImageSet(WCVTProject* P, string Name) { return (IntPtr)wrap(of<DRAVIVIOProject>(P).getImageSet(Name)); }
    public static IntPtr[] ProjectGetImageSets(WCVTProject* P) { return blocks(of<DRAVIVIOProject>(P).imageSets); }
    /// <summary>
    /// The image set object is removed from imageSets by Remove.
    /// </summary>
    public static void ProjectRemoveImageSet(WCVTProject* P, WCVTImageSet* Set) { of<DRAVIVIOProject>(P).imageSets.Remove(of<DRAVIVIOImageSet>(Set)); }
    // Old API: the checked files are added to the named image set (made if it is missing).
    public static void ProjectAddImagesToImageSet(WCVTProject* P, string[] Files, bool[] Use, string ImageSetName)
    {
        DRAVIVIOProject project = of<DRAVIVIOProject>(P);
        // getImageSet is tried first, and addImageSet runs only when it gives null. set?. skips
        // the add if both give null.
        DRAVIVIOImageSet set = project.getImageSet(ImageSetName) ?? project.addImageSet(ImageSetName);
        // Files past the end of Use are skipped: Files a, b, c with Use true, false add only a.
        set?.addTrainSets(Files.Where((f, i) => i < Use.Length && Use[i]));
    }

    // WCVTHandlerProject
    public static void ProjectHandlerImageSetSetActive(WCVTHandlerProject* P, IntPtr[] Sets) { of<DRAVIVIOHandlerProject>(P).imageSetSetActive(Sets.Select(s => of<DRAVIVIOImageSet>((void*)s)).ToArray()); }

    // WCVTHandlerAugment
    public static string[] AugmentGetAvailableAugmentations(string AugmentsPath) { return DRAVIVIOHandlerAugment.getAvailableAugmentations(AugmentsPath); }

    /// <summary>
    /// DefaultIfEmpty(-1) gives -1 when the project has no classes. For dnnIds 0, 3, 1 the result
    /// is 3.
    /// </summary>
    public static int ProjectGetMaxDNNClassId(WCVTProject* P) { return of<DRAVIVIOProject>(P).classes.Select(c => c.dnnId).DefaultIfEmpty(-1).Max(); }
    public static void ProjectRemoveDNNClass(WCVTProject* P, WCVTDNNClass* Class) { of<DRAVIVIOProject>(P).removeDNNClass(of<DRAVIVIODNNClass>(Class)); }
}

// The engine functions of the generation platforms and the workflows.
internal static unsafe partial class NativeMethods
{
    // WCVTGeneration
    public static void GenerationDestroy(WCVTGeneration* P) { release(P); }
    public static string GenerationGetName(WCVTGeneration* P) { return of<DRAVIVIOGeneration>(P).name; }
    /// <summary>
    /// Settings are read and written by key on the generation object.
    /// </summary>
    public static string GenerationGetSetting(WCVTGeneration* P, string Key) { return of<DRAVIVIOGeneration>(P).getSetting(Key); }
    public static void GenerationSetSetting(WCVTGeneration* P, string Key, string Value) { of<DRAVIVIOGeneration>(P).setSetting(Key, Value); }
    public static string GenerationGetConfigDescriptor() { return DRAVIVIOGeneration.ConfigDescriptor; }
    public static string GenerationGetNetDescriptor() { return DRAVIVIOGeneration.NetDescriptor; }
    public static string[] GenerationGetAvailableWeights(WCVTGeneration* P) { return of<DRAVIVIOGeneration>(P).getAvailableWeights(); }
    public static string[] GenerationGetAvailableTemplateNames(WCVTGeneration* P, string Descriptor) { return of<DRAVIVIOGeneration>(P).getAvailableTemplateNames(Descriptor); }
    public static Dictionary<string, string> GenerationGetTemplateDataDefault(WCVTGeneration* P, string Descriptor, string TemplateName) { return of<DRAVIVIOGeneration>(P).getTemplateDataDefault(Descriptor, TemplateName); }
    public static string GenerationGetDefaultValueForKey(WCVTGeneration* P, string Descriptor, string TemplateName, string Key) { return of<DRAVIVIOGeneration>(P).getDefaultValueForKey(Descriptor, TemplateName, Key); }
    /// <summary>
    /// Returns a new dictionary copied from the template's keyValues, so a caller's changes do not
    /// touch the template.
    /// </summary>
    public static Dictionary<string, string> GenerationGetTemplateKaV(WCVTGeneration* P, string Descriptor) { return new Dictionary<string, string>(of<DRAVIVIOGeneration>(P).getTemplate(Descriptor).keyValues); }
    public static string GenerationGetTemplateName(WCVTGeneration* P, string Descriptor) { return of<DRAVIVIOGeneration>(P).getTemplate(Descriptor).name; }
    public static string GenerationGetTemplateSavePath(WCVTGeneration* P, string Descriptor) { return of<DRAVIVIOGeneration>(P).getTemplate(Descriptor).savePath; }
    public static string GenerationGetTemplateDefaultSavePath(WCVTGeneration* P, string Descriptor)
    {
        DRAVIVIOGeneration g = of<DRAVIVIOGeneration>(P);
        // The default save path is looked up for the descriptor's current template name, not for a
        // name chosen by the caller.
        return g.getTemplateDefaultSavePath(Descriptor, g.getTemplate(Descriptor).name);
    }
    public static void GenerationSetTemplateData(WCVTGeneration* P, string Descriptor, string TemplateName, Dictionary<string, string> KeyValues, string SavePath) { of<DRAVIVIOGeneration>(P).setTemplateData(Descriptor, TemplateName, KeyValues, SavePath); }
    public static string[] GenerationGetAvailableVars(WCVTGeneration* P)
    {
        DRAVIVIOGeneration g = of<DRAVIVIOGeneration>(P);
        // calculateVarValues runs first so the keys are current. GenerationGetValueForVar does not
        // recalculate, so call this or CalculateVarValues before it.
        g.calculateVarValues();
        return g.vars.Keys.ToArray();
    }
    /// <summary>
    /// An unknown variable gives "" instead of throwing.
    /// </summary>
    public static string GenerationGetValueForVar(WCVTGeneration* P, string Var) { return of<DRAVIVIOGeneration>(P).vars.TryGetValue(Var, out string v) ? v : ""; }

    // WCVTProject
    public static string[] ProjectGetAvailableGenerations(WCVTProject* P) { return of<DRAVIVIOProject>(P).getAvailableGenerations(); }
    /// <summary>
    /// A null Name is stored as "", which ProjectGetGeneration then treats as no generation.
    /// </summary>
    public static void ProjectSetGeneration(WCVTProject* P, string Name) { of<DRAVIVIOProject>(P).settings["Generation"] = Name ?? ""; }
    public static WCVTGeneration* ProjectGetGeneration(WCVTProject* P, out string Name)
    {
        DRAVIVIOProject project = of<DRAVIVIOProject>(P);
        Name = project.getString("Generation");
        // A null or empty "Generation" setting gives a null pointer without calling getGeneration;
        // Name is set in both cases.
        return string.IsNullOrEmpty(Name) ? null : (WCVTGeneration*)wrap(project.getGeneration(Name));
    }
    public static IntPtr ProjectAddWorkflow(WCVTProject* P, string Name, string Comment, int UniqueId) { return (IntPtr)wrap(of<DRAVIVIOProject>(P).addWorkflow(Name, Comment, UniqueId)); }
    public static void ProjectUpdateWorkflow(WCVTProject* P, WCVTWorkflow* Workflow, string Name, string Comment, bool IsInit, bool IsFinal, IntPtr[] Follow)
    {
        DRAVIVIOWorkflow w = of<DRAVIVIOWorkflow>(Workflow);
        // Null name and comment become "".
        w.name = Name ?? "";
        w.comment = Comment ?? "";
        w.isInit = IsInit;
        w.isFinal = IsFinal;
        // The follow list is rebuilt from scratch: a null array gives an empty list, the
        // workflow's own id is dropped, and Distinct keeps the first of each id. With uniqueId 4,
        // follow ids 2, 4, 2, 7 become 2, 7.
        w.follow = (Follow ?? new IntPtr[0]).Select(f => of<DRAVIVIOWorkflow>((void*)f).uniqueId).Where(id => id != w.uniqueId).Distinct().ToList();
    }
    public static void ProjectRemoveWorkflow(WCVTProject* P, WCVTWorkflow* Workflow) { of<DRAVIVIOProject>(P).removeWorkflow(of<DRAVIVIOWorkflow>(Workflow)); }
    /// <summary>
    /// Clears the project's imageCache.
    /// </summary>
    public static void ProjectClearImagesCache(WCVTProject* P) { of<DRAVIVIOProject>(P).imageCache.Clear(); }

    // WCVTHandlerDownload
    public static string[] DownloadGetFileList(WCVTHandlerDownload* P, string Address) { return of<DRAVIVIOHandlerDownload>(P).getFileList(Address); }
    /// <summary>
    /// The address, file names and local directory go through unchanged; DownloadGetProgress reads
    /// the progress field.
    /// </summary>
    public static bool DownloadFiles(WCVTHandlerDownload* P, string Address, string[] Files, string LocalDir) { return of<DRAVIVIOHandlerDownload>(P).download(Address, Files, LocalDir); }
    public static int DownloadGetProgress(WCVTHandlerDownload* P) { return of<DRAVIVIOHandlerDownload>(P).progress; }

    // WCVTHandlerAugment
    public static void AugmentSetImageSetUse(WCVTHandlerAugment* P, string Name, bool Use)
    {
        DRAVIVIOHandlerAugment h = of<DRAVIVIOHandlerAugment>(P);
        // True adds Name to imageSetsUsed and false removes it.
        if (Use) h.imageSetsUsed.Add(Name);
        else h.imageSetsUsed.Remove(Name);
    }
    /// <summary>
    /// Both read fields of the handler directly.
    /// </summary>
    public static string AugmentGetProgressImageSet(WCVTHandlerAugment* P) { return of<DRAVIVIOHandlerAugment>(P).progressImageSet; }
    public static int AugmentGetProgress(WCVTHandlerAugment* P) { return of<DRAVIVIOHandlerAugment>(P).progress; }

    // WCVTHandlerValidation
    public static IntPtr[] ValidationGetDNNClasses(WCVTHandlerValidation* P) { return blocks(of<DRAVIVIOHandlerValidation>(P).getDNNClasses()); }
    /// <summary>
    /// The class block is read as a DRAVIVIODNNClass, and From and To go through unchanged.
    /// </summary>
    public static int[] ValidationGetDNNImageIndices(WCVTHandlerValidation* P, WCVTDNNClass* Class, int From, int To) { return of<DRAVIVIOHandlerValidation>(P).getDNNImageIndices(of<DRAVIVIODNNClass>(Class), From, To); }
    public static Bitmap ValidationLoadImage(WCVTHandlerValidation* P, int Index) { return of<DRAVIVIOHandlerValidation>(P).loadImage(Index); }

    // Rows of name, value and type.
    private static string[][] parameterRows(IEnumerable<KeyValuePair<string, string>> Parameters, string Type)
    {
        // One row per pair of key, value and Type. For example, ("Gain", "2") with "Start" gives {
        // "Gain", "2", "Start" }.
        return Parameters.Select(p => new[] { p.Key, p.Value, Type }).ToArray();
    }

    // WCVTHandlerDevice
    public static string[] DeviceGetAvailableDeviceTypes() { return DRAVIVIOHandlerDevice.getAvailableDeviceTypes(); }
    public static string[] DeviceGetConnectedDevices(string Type) { return DRAVIVIODevice.getConnectedDevices(Type); }
    /// <summary>
    /// Start parameters are labelled "Start" and the available runtime ones "Optional".
    /// </summary>
    public static string[][] DeviceGetAvailableStartParameters(string Type, string Device) { return parameterRows(DRAVIVIODevice.getStartParameters(Type, Device), "Start"); }
    public static string[][] DeviceGetAvailableParameters(string Type, string Device) { return parameterRows(DRAVIVIODevice.getRuntimeParameters(Type, Device), "Optional"); }
    public static string[][] DeviceGetParameters(WCVTHandlerDevice* P)
    {
        DRAVIVIODevice device = of<DRAVIVIOHandlerDevice>(P).device;
        // With no device, the result is an empty array; otherwise the device's current parameters
        // are labelled "Runtime".
        return device == null ? new string[0][] : parameterRows(device.getParameters(), "Runtime");
    }
    /// <summary>
    /// With no device, the call does nothing.
    /// </summary>
    public static void DeviceSetParameter(WCVTHandlerDevice* P, string Name, string Value) { of<DRAVIVIOHandlerDevice>(P).device?.setParameter(Name, Value); }
    public static string DeviceGrabAndAddToImageSet(WCVTHandlerDevice* P, WCVTImageSet* Set) { return of<DRAVIVIOHandlerDevice>(P).grabAndAddToImageSet(of<DRAVIVIOImageSet>(Set)); }

    // WCVTDeviceConfig
    public static string DeviceConfigGetType(WCVTDeviceConfig* P) { return of<DRAVIVIODeviceConfig>(P).type; }
    public static string DeviceConfigGetDevice(WCVTDeviceConfig* P) { return of<DRAVIVIODeviceConfig>(P).device; }
    /// <summary>
    /// Returns a new dictionary copied from the config's parameters.
    /// </summary>
    public static Dictionary<string, string> DeviceConfigGetParams(WCVTDeviceConfig* P) { return new Dictionary<string, string>(of<DRAVIVIODeviceConfig>(P).parameters); }

    // WCVTProject
    public static IntPtr ProjectDeviceCfgAdd(WCVTProject* P, string Name, string Type, string Device, Dictionary<string, string> Params, int UniqueId) { return (IntPtr)wrap(of<DRAVIVIOProject>(P).deviceCfgAdd(Name, Type, Device, Params, UniqueId)); }
    public static bool ProjectDeviceCfgUpdate(WCVTProject* P, WCVTDeviceConfig* Cfg, string Name, string Type, string Device, Dictionary<string, string> Params) { return of<DRAVIVIOProject>(P).deviceCfgUpdate(of<DRAVIVIODeviceConfig>(Cfg), Name, Type, Device, Params); }
    /// <summary>
    /// Returns the bool of Remove on deviceConfigs.
    /// </summary>
    public static bool ProjectDeviceCfgRemove(WCVTProject* P, WCVTDeviceConfig* Cfg) { return of<DRAVIVIOProject>(P).deviceConfigs.Remove(of<DRAVIVIODeviceConfig>(Cfg)); }

    // WCVTHandlerAutomation
    public static void AutomationSetImageSet(WCVTHandlerAutomation* P, WCVTImageSet* Set) { of<DRAVIVIOHandlerAutomation>(P).imageSet = of<DRAVIVIOImageSet>(Set); }
    public static void AutomationSetStartTrainSet(WCVTHandlerAutomation* P, WCVTTrainSet* TrainSet) { of<DRAVIVIOHandlerAutomation>(P).startTrainSet = of<DRAVIVIOTrainSet>(TrainSet); }
    /// <summary>
    /// Replaces the valueTrainSets list with a new list of train set objects in array order.
    /// </summary>
    public static void AutomationSetValueTrainSets(WCVTHandlerAutomation* P, IntPtr[] TrainSets) { of<DRAVIVIOHandlerAutomation>(P).valueTrainSets = TrainSets.Select(t => of<DRAVIVIOTrainSet>((void*)t)).ToList(); }
    public static IntPtr[] AutomationGetAvailableTrainSets(WCVTHandlerAutomation* P) { return blocks(of<DRAVIVIOHandlerAutomation>(P).getAvailableTrainSets()); }
    public static IntPtr[] AutomationGetAvailableValueTrainSets(WCVTHandlerAutomation* P) { return blocks(of<DRAVIVIOHandlerAutomation>(P).getAvailableValueTrainSets()); }
    public static void AutomationGetValueData(WCVTHandlerAutomation* P, ref double Degrees, ref PointF Center)
    {
        // Degrees and Center are overwritten only when getValueData returns true; otherwise they
        // keep the caller's values.
        if (of<DRAVIVIOHandlerAutomation>(P).getValueData(out double degrees, out PointF center))
        {
            Degrees = degrees;
            Center = center;
        }
    }

    // WCVTHandlerLicense
    public static void LicenseSetKey(WCVTHandlerLicense* P, string Key) { of<DRAVIVIOHandlerLicense>(P).setLicenseKey(Key); }
    /// <summary>
    /// Key and Serial go to validateLicenseKey, and its bool is returned.
    /// </summary>
    public static bool LicenseValidateKey(WCVTHandlerLicense* P, string Key, string Serial) { return of<DRAVIVIOHandlerLicense>(P).validateLicenseKey(Key, Serial); }
}
