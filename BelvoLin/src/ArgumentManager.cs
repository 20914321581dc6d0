/*
 * Reads the process command line into a run mode and three groups of settings, and the run mode
 * picks which group applies. Call parse before the getters: until then the mode is None and each
 * group holds only the constructor defaults. Every option is checked at every position, so options
 * may come in any order. When -project, -deviceview and -projectmng are mixed, the last of them
 * sets the mode, and a repeated option keeps its last value.
 */
using System;
using System.Collections.Generic;


namespace BelvoLin
{
    public class ArgumentManager
    {
        public enum RunMode
        {
            None,
            DeviceView,
            ProjectExec,
            ProjectManage
        }

        public struct ArgumentsDeviceView
        {
            public string cfg;
            public string project;

            public string colorBG;
            public string colorFG;

            public bool embedded;

            /// <summary>
            /// -1 means there is no parent process to watch; -deviceviewautokill sets it.
            /// </summary>
            public int autoKill;
        }

        public struct ArgumentsProjectExec
        {
            public string projectOpen;
            /// <summary>
            /// Stays -1 when -trainset is absent or its value does not parse as an integer.
            /// </summary>
            public int trainSet;
        }
        public struct ArgumentsProjectManage
        {
            public string project;
            public bool update;
            public bool remove;
            public Dictionary<string, string> settings;
        }

        private RunMode _runMode;
        private ArgumentsDeviceView _argsDeviceView;
        private ArgumentsProjectExec _argsProjectExec;
        private ArgumentsProjectManage _argsProjectManage;

        public ArgumentManager()
        {
            _argsProjectExec.projectOpen = null;
            _argsProjectExec.trainSet = -1;

            _argsDeviceView.cfg = null;
            _argsDeviceView.project = null;
            _argsDeviceView.colorBG = null;
            _argsDeviceView.colorFG = null;
            _argsDeviceView.embedded = false;
            _argsDeviceView.autoKill = -1;
            
            _argsProjectManage.settings = new Dictionary<string, string>();
        }

        public bool parse()
        {
            // ProjectExec is the default, so a command line with none of the mode options still
            // gives ProjectExec, even without -project.
            _runMode = RunMode.ProjectExec;

            string[] args = Environment.GetCommandLineArgs();
            // Index 0 holds the program path and never matches an option. Values are not skipped
            // once read, so a value spelled like an option is also read as that option.
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "-project" && args.Length > i + 1)
                {
                    _argsProjectExec.projectOpen = args[i + 1];
                    _runMode = RunMode.ProjectExec;
                }
                if (args[i] == "-trainset" && args.Length > i + 1)
                {
                    try
                    {
                        _argsProjectExec.trainSet = int.Parse(args[i + 1]);
                    }
                    catch (Exception)
                    {
                        _argsProjectExec.trainSet = -1;
                    }
                }

                // Needs two values: "-deviceview P C" sets project P and config C. With only one
                // argument after it, the option is ignored.
                if (args[i] == "-deviceview" && args.Length > i + 2)
                {
                    _argsDeviceView.project = args[i+1];
                    _argsDeviceView.cfg = args[i + 2];
                    _runMode = RunMode.DeviceView;
                }
                if(args[i] == "-deviceviewcolors" && args.Length > i + 2)
                {
                    _argsDeviceView.colorBG = args[i+1];
                    _argsDeviceView.colorFG = args[i+2];
                }
                if(args[i] == "-deviceviewembedded")
                {
                    _argsDeviceView.embedded = true;
                }
                if(args[i] == "-deviceviewautokill" && args.Length > i + 1)
                {
                    // Unlike -trainset, a value that is not a number makes Convert.ToInt32 throw
                    // out of parse.
                    _argsDeviceView.autoKill = Convert.ToInt32(args[i + 1]);
                }

                if (args[i] == "-projectmng" && args.Length > i + 1)
                {
                    _argsProjectManage.project = args[i + 1];
                    _runMode = RunMode.ProjectManage;
                }
                if(args[i] == "-projectmngtype" && args.Length > i + 1)
                {
                    // Both flags are reset first, so any value other than update or remove leaves
                    // both false, and only the last -projectmngtype counts.
                    _argsProjectManage.update = false;
                    _argsProjectManage.remove = false;

                    if(args[i+1] == "update")
                    {
                        _argsProjectManage.update = true;
                    }
                    else if(args[i+1] == "remove")
                    {
                        _argsProjectManage.remove = true;
                    }
                }
                if(args[i] == "-projectmngsettings" && args.Length > i + 1)
                {
                    // "a=1| b = 2 |c|x=y=z" gives a→1 and b→2. Both c and x=y=z are dropped
                    // because they do not split into exactly two parts. Clearing first means only
                    // the last -projectmngsettings is kept.
                    _argsProjectManage.settings.Clear();
                    string[] data = args[i+1].Split('|');
                    foreach(string entry in data)
                    {
                        string[] entrysplit = entry.Trim().Split('=');
                        if (entrysplit.Length == 2)
                        {
                            string key = entrysplit[0].Trim();
                            string val = entrysplit[1].Trim();
                            // Dictionary.Add throws on a key that is already present, so a
                            // repeated key in one settings string ends parse with an exception.
                            _argsProjectManage.settings.Add(key, val);
                        }
                    }
                }
            }

            return true;
        }

        public RunMode getRunMode()
        {
            return _runMode;
        }

        /// <summary>
        /// The structs are returned by value, so edits to a copy do not reach this object, except
        /// through the shared settings dictionary.
        /// </summary>
        public ArgumentsDeviceView getArgumentsDeviceView()
        {
            return _argsDeviceView;
        }
        public ArgumentsProjectExec getArgumentsProjectExec()
        {
            return _argsProjectExec;
        }
        public ArgumentsProjectManage getArgumentsProjectManage()
        {
            return _argsProjectManage;
        }
    }
}
