using System.IO;
using System.Linq;
using ObviFen;

//
//                          DRAVIVIOHandlerProject
// ****************************************************************************
// Creates, opens, closes, saves and removes the projects in the projects folder.
//
////////////////////////////////////////////////////////////////////////////////
internal class DRAVIVIOHandlerProject
{
    private DRAVIVIOMainProcess _main;
    internal DRAVIVIOProject project;

    internal EventProjectOpened cbProjectOpened;
    internal EventProjectClosed cbProjectClosed;
    internal EventProjectCreated cbProjectCreated;
    internal EventProjectRemoved cbProjectRemoved;
    internal EventProjectUpdated cbProjectUpdated;
    internal EventImageSetActiveChanged cbImageSetActiveChanged;

    internal DRAVIVIOHandlerProject(DRAVIVIOMainProcess Main)
    {
        _main = Main;
    }

    internal DRAVIVIOProject newProject(string Name)
    {
        DRAVIVIOAppConfig config = _main.config;
        return new DRAVIVIOProject(Name, config.projectsPath, config.platformsPath, config.augmentsPath);
    }

    // Creates the project on disk and opens it.
    internal bool projectCreate(string Name)
    {
        if (!newProject(Name).create())
        {
            return false;
        }
        cbProjectCreated?.Invoke();
        return projectOpen(Name);
    }

    internal bool projectOpen(string Name)
    {
        DRAVIVIOProject opened = newProject(Name);
        if (!opened.load())
        {
            return false;
        }
        projectClose();
        project = opened;
        _main.projectChanged();
        cbProjectOpened?.Invoke();
        return true;
    }

    internal void projectClose()
    {
        if (project != null)
        {
            project = null;
            _main.projectChanged();
            cbProjectClosed?.Invoke();
        }
    }

    // Removes a project folder; the open project is closed first. False if there is no such project.
    internal bool projectRemove(string Name)
    {
        if (!DRAVIVIOProject.exists(_main.config.projectsPath, Name))
        {
            return false;
        }
        if (project != null && project.name == Name)
        {
            projectClose();
        }
        Directory.Delete(Path.Combine(_main.config.projectsPath, Name), true);
        cbProjectRemoved?.Invoke();
        return true;
    }

    // Sets the named settings of the open project and saves it.
    internal void projectStoreSettings(string[] Keys, string[] Values)
    {
        if (project != null)
        {
            for (int i = 0; i < Keys.Length && i < Values.Length; i++)
            {
                project.setSetting(Keys[i], Values[i]);
            }
            projectUpdate(false);
        }
    }

    // Exactly these image sets of the open project are active.
    internal void imageSetSetActive(DRAVIVIOImageSet[] Active)
    {
        if (project != null)
        {
            project.imageSets.ForEach(s => s.active = Active.Contains(s));
            cbImageSetActiveChanged?.Invoke();
        }
    }

    // Saves the open project.
    internal void projectUpdate(bool Full)
    {
        if (project != null)
        {
            project.save();
            cbProjectUpdated?.Invoke();
        }
    }
}
