using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace ObviFen
{
//
//                            DRAVIVIOProjectCLI
// ****************************************************************************
// Project class for CLI.
//
// DESCRIPTION: Please refer to DRAVIVIOProject class definition for details. A project made
// with the standalone constructor is written with create(); the open project of a main process
// comes from DRAVIVIOHandlerProjectCLI.getProject().
//
////////////////////////////////////////////////////////////////////////////////
public class DRAVIVIOProjectCLI : IDisposable
{
    /// <summary>
    /// Null after destroy; getters then return defaults and setters are dropped.
    /// </summary>
    private unsafe WCVTProject* _pwProject;

    public unsafe DRAVIVIOProjectCLI(string Name, string ProjectsPath, string PlatformsPath, string AugmentsPath)
    {
        WCVTProject* memory = (WCVTProject*)NativeMethods.@new(8ul);
        try
        {
            _pwProject = NativeMethods.ProjectCreate(memory, Name, ProjectsPath, PlatformsPath, AugmentsPath);
        }
        catch
        {
            NativeMethods.delete(memory, 8ul);
            throw;
        }
    }

    internal unsafe DRAVIVIOProjectCLI(WCVTProject* Project)
    {
        _pwProject = Project;
    }

    ~DRAVIVIOProjectCLI()
    {
        destroy();
    }

    public unsafe WCVTProject* getWrapperProject()
    {
        return _pwProject;
    }

    public unsafe void destroy()
    {
        WCVTProject* ptr = _pwProject;
        if (ptr != null)
        {
            NativeMethods.ProjectDestroy(ptr);
            NativeMethods.delete(ptr, 8uL);
            _pwProject = null;
        }
        GC.KeepAlive(this);
    }

    // Writes the new project to disk; false if it exists or its name is not a valid folder name.
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool create()
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null && NativeMethods.ProjectWrite(ptr);
    }

    public unsafe string getProjectName()
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? NativeMethods.ProjectGetName(ptr) : null;
    }

    // Null for an empty or taken name. UniqueId -1 picks the next free unique id.
    public unsafe CVTDNNClassCLI addDNNClass(string Name, int UniqueId, int DNNId)
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? CVTDNNClassCLI.wrap(NativeMethods.ProjectAddDNNClass(ptr, Name, UniqueId, DNNId)) : null;
    }

    public unsafe CVTDNNClassCLI[] getDNNClasses()
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? Array.ConvertAll(NativeMethods.ProjectGetDNNClasses(ptr), CVTDNNClassCLI.wrap) : new CVTDNNClassCLI[0];
    }

    // A new, active image set; null for an empty or taken name.
    public unsafe DRAVIVIOImageSetCLI addImageSet(string Name)
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? DRAVIVIOImageSetCLI.wrap(NativeMethods.ProjectAddImageSet(ptr, Name)) : null;
    }

    // The image set of the name, or null.
    public unsafe DRAVIVIOImageSetCLI getImageSet(string Name)
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? DRAVIVIOImageSetCLI.wrap(NativeMethods.ProjectGetImageSet(ptr, Name)) : null;
    }

    public unsafe DRAVIVIOImageSetCLI[] getImageSets()
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? Array.ConvertAll(NativeMethods.ProjectGetImageSets(ptr), DRAVIVIOImageSetCLI.wrap) : new DRAVIVIOImageSetCLI[0];
    }

    // Removes the image set with its train sets and marks.
    public unsafe void removeImageSet(DRAVIVIOImageSetCLI ImageSet)
    {
        WCVTProject* ptr = _pwProject;
        if (ptr != null && ImageSet != null)
        {
            NativeMethods.ProjectRemoveImageSet(ptr, ImageSet.getWrapperImageSet());
        }
    }

    // Old API of DRAVIVIOImageSetCLI.readImagesFromDirectory.
    public string[] readImagesFromDirectory(string Dir, [MarshalAs(UnmanagedType.U1)] bool Recursive)
    {
        return DRAVIVIOImageSetCLI.readImagesFromDirectory(Dir, Recursive);
    }

    // Old API: adds the files whose Use flag is set to the named image set, which is made if missing.
    public unsafe void addImagesToImageSet(string[] Files, bool[] Use, string ImageSetName, [MarshalAs(UnmanagedType.U1)] bool Flat)
    {
        WCVTProject* ptr = _pwProject;
        if (ptr != null)
        {
            NativeMethods.ProjectAddImagesToImageSet(ptr, Files, Use, ImageSetName);
        }
    }

    // The platforms of the platforms folder ("Darknet", "File").
    public unsafe string[] getAvailableGenerations()
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? NativeMethods.ProjectGetAvailableGenerations(ptr) : new string[0];
    }

    // Chooses the project's platform by name.
    public unsafe void setGeneration(string Name)
    {
        WCVTProject* ptr = _pwProject;
        if (ptr != null)
        {
            NativeMethods.ProjectSetGeneration(ptr, Name);
        }
    }

    // The chosen platform: a DRAVIVIOGenerationDarknetCLI or a DRAVIVIOGenerationFileCLI.
    public unsafe DRAVIVIOGenerationCLI getGeneration()
    {
        WCVTProject* ptr = _pwProject;
        if (ptr == null)
        {
            return null;
        }
        WCVTGeneration* generation = NativeMethods.ProjectGetGeneration(ptr, out string name);
        if (generation == null)
        {
            return null;
        }
        return name == "File" ? (DRAVIVIOGenerationCLI)new DRAVIVIOGenerationFileCLI(generation) : new DRAVIVIOGenerationDarknetCLI(generation);
    }

    // UniqueId -1 picks the next free unique id.
    public unsafe DRAVIVIOWorkflowCLI addWorkflow(string Name, string Comment, int UniqueId)
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? DRAVIVIOWorkflowCLI.wrap(NativeMethods.ProjectAddWorkflow(ptr, Name, Comment, UniqueId)) : null;
    }

    // Follow holds all follow-up workflows of the workflow.
    public unsafe void updateWorkflow(DRAVIVIOWorkflowCLI Workflow, string Name, string Comment, [MarshalAs(UnmanagedType.U1)] bool IsInit, [MarshalAs(UnmanagedType.U1)] bool IsFinal, DRAVIVIOWorkflowCLI[] Follow)
    {
        WCVTProject* ptr = _pwProject;
        if (ptr != null && Workflow != null)
        {
            NativeMethods.ProjectUpdateWorkflow(ptr, Workflow.getWrapperWorkflow(), Name, Comment, IsInit, IsFinal, DRAVIVIOWorkflowCLI.pointers(Follow));
        }
    }

    public unsafe void removeWorkflow(DRAVIVIOWorkflowCLI Workflow)
    {
        WCVTProject* ptr = _pwProject;
        if (ptr != null && Workflow != null)
        {
            NativeMethods.ProjectRemoveWorkflow(ptr, Workflow.getWrapperWorkflow());
        }
    }

    public unsafe void clearImagesCache()
    {
        WCVTProject* ptr = _pwProject;
        if (ptr != null)
        {
            NativeMethods.ProjectClearImagesCache(ptr);
        }
    }

    // All train sets of the project's image sets.
    public unsafe DRAVIVIOTrainSetCLI[] getTrainSets()
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? DRAVIVIOTrainSetCLI.wrapAll(NativeMethods.ProjectGetTrainSets(ptr)) : new DRAVIVIOTrainSetCLI[0];
    }

    public unsafe DRAVIVIOWorkflowCLI[] getWorkflows()
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? DRAVIVIOWorkflowCLI.wrapAll(NativeMethods.ProjectGetWorkflows(ptr)) : new DRAVIVIOWorkflowCLI[0];
    }

    // Folder of the class sample images.
    public unsafe string getSamplesDirectoryPath()
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? NativeMethods.ProjectGetSamplesDirectoryPath(ptr) : "";
    }

    // The highest DNN id of the project's classes (-1 without classes).
    public unsafe int getMaxDNNClassId()
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? NativeMethods.ProjectGetMaxDNNClassId(ptr) : -1;
    }

    // Removes the class; marks keep their other classes.
    public unsafe void removeDNNClass(CVTDNNClassCLI Class)
    {
        WCVTProject* ptr = _pwProject;
        if (ptr != null && Class != null)
        {
            NativeMethods.ProjectRemoveDNNClass(ptr, Class.getWrapperClass());
        }
    }

    // False for an empty name or one that another class has.
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool updateDNNClass(CVTDNNClassCLI Class, string Name, int DNNId, string SamplePath, string Comment, Color Color)
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null && Class != null && NativeMethods.ProjectUpdateDNNClass(ptr, Class.getWrapperClass(), Name, DNNId, SamplePath, Comment, Color);
    }

    public unsafe List<DRAVIVIODeviceConfigCLI> deviceCfgGetAll()
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? new List<DRAVIVIODeviceConfigCLI>(Array.ConvertAll(NativeMethods.ProjectGetDeviceConfigs(ptr), DRAVIVIODeviceConfigCLI.wrap)) : new List<DRAVIVIODeviceConfigCLI>();
    }

    // Null for an empty or taken name. UniqueId -1 picks the next free unique id.
    public unsafe DRAVIVIODeviceConfigCLI deviceCfgAdd(string Name, string Type, string Device, Dictionary<string, string> Params, int UniqueId)
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? DRAVIVIODeviceConfigCLI.wrap(NativeMethods.ProjectDeviceCfgAdd(ptr, Name, Type, Device, Params, UniqueId)) : null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool deviceCfgUpdate(DRAVIVIODeviceConfigCLI Cfg, string Name, string Type, string Device, Dictionary<string, string> Params)
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null && Cfg != null && NativeMethods.ProjectDeviceCfgUpdate(ptr, Cfg.getWrapperConfig(), Name, Type, Device, Params);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool deviceCfgRemove(DRAVIVIODeviceConfigCLI Cfg)
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null && Cfg != null && NativeMethods.ProjectDeviceCfgRemove(ptr, Cfg.getWrapperConfig());
    }

    // The settings below are stored under the names of their getters without "get".
    private unsafe void setSetting(string Key, object Value)
    {
        WCVTProject* ptr = _pwProject;
        if (ptr != null)
        {
            NativeMethods.ProjectSetSetting(ptr, Key, Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture));
        }
    }

    private unsafe bool getBool(string Key)
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null && NativeMethods.ProjectGetBool(ptr, Key);
    }

    private unsafe int getInt(string Key)
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? NativeMethods.ProjectGetInt(ptr, Key) : 0;
    }

    private unsafe SizeF getSize(string Key)
    {
        WCVTProject* ptr = _pwProject;
        return ptr != null ? NativeMethods.ProjectGetSize(ptr, Key) : SizeF.Empty;
    }

    private unsafe void setSize(string Key, SizeF Size)
    {
        WCVTProject* ptr = _pwProject;
        if (ptr != null)
        {
            NativeMethods.ProjectSetSize(ptr, Key, Size);
        }
    }

    public SizeF getPOIRelSize() { return getSize("POIRelSize"); }
    public void setPOIRelSize(SizeF Size) { setSize("POIRelSize", Size); }
    public SizeF getPOIAbsSize() { return getSize("POIAbsSize"); }
    public void setPOIAbsSize(SizeF Size) { setSize("POIAbsSize", Size); }
    public int getPOISizeUse() { return getInt("POISizeUse"); }
    public void setPOISizeUse(int Use) { setSetting("POISizeUse", Use); }
    public bool getCacheImages() { return getBool("CacheImages"); }
    public void setCacheImages(bool Value) { setSetting("CacheImages", Value); }
    public int getCacheImagesQuality() { return getInt("CacheImagesQuality"); }
    public void setCacheImagesQuality(int Percent) { setSetting("CacheImagesQuality", Percent); }
    public int getCacheImagesMaxSize() { return getInt("CacheImagesMaxSize"); }
    public void setCacheImagesMaxSize(int Px) { setSetting("CacheImagesMaxSize", Px); }
    public int getCacheImagesCount() { return getInt("CacheImagesCount"); }
    public void setCacheImagesCount(int Count) { setSetting("CacheImagesCount", Count); }
    public bool getCacheRender() { return getBool("CacheRender"); }
    public void setCacheRender(bool Value) { setSetting("CacheRender", Value); }
    public bool getSaveAuto() { return getBool("SaveAuto"); }
    public void setSaveAuto(bool Value) { setSetting("SaveAuto", Value); }
    public bool getSaveTrainSetChange() { return getBool("SaveTrainSetChange"); }
    public void setSaveTrainSetChange(bool Value) { setSetting("SaveTrainSetChange", Value); }
    public void setDeviceSaveDirctory(string Dir) { setSetting("DeviceSaveDirctory", Dir); }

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
        GC.SuppressFinalize(this);
    }
}
}
