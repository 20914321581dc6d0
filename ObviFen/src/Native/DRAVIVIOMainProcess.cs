/*
 * Builds the engine's shared state: it loads the application configuration from the given path,
 * then creates the ten handlers, each handed this process so it can reach the others and the open
 * project. projectChanged resets state that depends on the project after one is opened or closed:
 * it unloads validation data, selects the first class if there is one and resets the train set.
 * destroy stops a running download and then releases the device.
 */
using System.Linq;

//
//                           DRAVIVIOMainProcess
// ****************************************************************************
// The engine's main process: the application configuration and the ten handlers.
//
// DESCRIPTION: The handlers share one main process; through it they reach the open project
// (hndProject.project) and each other.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOMainProcess
{
    internal string configPath;
    internal DRAVIVIOAppConfig config;
    internal DRAVIVIOHandlerTrainSet hndTrainSet;
    internal DRAVIVIOHandlerMark hndMark;
    internal DRAVIVIOHandlerImageView hndImageView;
    internal DRAVIVIOHandlerAugment hndAugment;
    internal DRAVIVIOHandlerValidation hndValidation;
    internal DRAVIVIOHandlerDownload hndDownload;
    internal DRAVIVIOHandlerProject hndProject;
    internal DRAVIVIOHandlerDevice hndDevice;
    internal DRAVIVIOHandlerLicense hndLicense;
    internal DRAVIVIOHandlerAutomation hndAutomation;

    internal DRAVIVIOMainProcess(string ConfigPath)
    {
        configPath = ConfigPath;
        config = DRAVIVIOAppConfig.load(ConfigPath);
        // The project handler is constructed first, so it already exists when the other handlers
        // are constructed.
        hndProject = new DRAVIVIOHandlerProject(this);
        hndTrainSet = new DRAVIVIOHandlerTrainSet(this);
        hndMark = new DRAVIVIOHandlerMark(this);
        hndImageView = new DRAVIVIOHandlerImageView(this);
        hndAugment = new DRAVIVIOHandlerAugment(this);
        hndValidation = new DRAVIVIOHandlerValidation(this);
        hndDownload = new DRAVIVIOHandlerDownload(this);
        hndDevice = new DRAVIVIOHandlerDevice(this);
        hndLicense = new DRAVIVIOHandlerLicense(this);
        hndAutomation = new DRAVIVIOHandlerAutomation(this);
    }

    internal DRAVIVIOProject getProject()
    {
        return hndProject.project;
    }

    // Called by the project handler after a project was opened or closed.
    internal void projectChanged()
    {
        // Validation data is unloaded before the new project is read.
        hndValidation.unloadAll();
        DRAVIVIOProject project = getProject();
        // With no project, no class is selected. Otherwise only the first class's unique id is
        // selected, or none when the project has no classes.
        hndMark.classSelected = project == null ? new System.Collections.Generic.List<int>() : project.classes.Take(1).Select(c => c.uniqueId).ToList();
        hndTrainSet.resetTrainSet();
    }

    internal void destroy()
    {
        // The download is stopped before the device is destroyed.
        hndDownload.stopDownload();
        hndDevice.destroyDevice();
    }
}
