/*
 * Carries out a project operation given on the command line. setArguments copies the parsed
 * project name, settings map and update/remove flags into fields, and manage then acts on them
 * with a freshly created main process. The update path opens or creates the project, stores the
 * settings and closes it. The remove path deletes the project by name. Update takes precedence
 * when both flags are set, and neither path runs without a project name.
 */
using ObviFen;
using System.Collections.Generic;
using System.Linq;

namespace BelvoLin
{
    class ProjectManager
    {
        string _projectName;
        Dictionary<string, string> _settings;
        bool _opUpdate = false;
        bool _opRemove = false;

        public ProjectManager()
        {

        }


        public void setArguments(ArgumentManager.ArgumentsProjectManage Args)
        {
            _projectName = Args.project;
            _settings = Args.settings;
            _opUpdate = Args.update;
            _opRemove = Args.remove;
        }

        /// <summary>
        /// Returns the result of projectRemove; the update path leaves the result false even when
        /// storing succeeds.
        /// </summary>
        public bool manage()
        {
            bool retValue = false;
            DRAVIVIOMainProcessCLI mainProcess = new DRAVIVIOMainProcessCLI(DRAVIVIOAppConfigCLI.getDefaultPath());

            if (_opUpdate == true)
            {
                if (_projectName != null)
                {
                    DRAVIVIOProjectCLI project = null;
                    // An existing project is opened first, and one is created only if opening
                    // fails; if both fail, project stays null and nothing is stored or closed.
                    if (mainProcess.getHndProject().projectOpen(_projectName))
                    {
                        project = mainProcess.getHndProject().getProject();
                    }
                    else if (mainProcess.getHndProject().projectCreate(_projectName) == true)
                    {
                        project = mainProcess.getHndProject().getProject();
                    }

                    if (project != null)
                    {
                        if (_settings != null)
                        {
                            // The map is split into two parallel arrays filled in the same
                            // enumeration order, so keys[i] pairs with values[i]; for example
                            // {a:1, b:2} gives [a, b] and [1, 2].
                            List<string> keys = new List<string>();
                            List<string> values = new List<string>();
                            foreach (var settings in _settings)
                            {
                                keys.Add(settings.Key);
                                values.Add(settings.Value);
                            }
                            mainProcess.getHndProject().projectStoreSettings(keys.ToArray(), values.ToArray());
                        }
                        // The project is closed even when no settings were given, so an update
                        // with only a name still creates the project and closes it.
                        mainProcess.getHndProject().projectClose();
                    }
                }
            }
            else if (_opRemove == true && _projectName != null)
            {
                retValue = mainProcess.getHndProject().projectRemove(_projectName);
            }

            // The main process is destroyed on every path before returning.
            if (mainProcess != null)
            {
                mainProcess.destroy();
            }
            mainProcess = null;
            return retValue;
        }

    }
}
