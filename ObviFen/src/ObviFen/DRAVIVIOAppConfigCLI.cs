using System;

namespace ObviFen
{
    /// <summary>
    /// Application configuration management.
    /// </summary>
    public class DRAVIVIOAppConfigCLI : IDisposable
    {
        /// <summary>
        /// Default path of the configuration file.
        /// </summary>
        public static String getDefaultPath()
        {
            return "./settings/app.cfg";
        }
        /// <summary>
        /// Returns the shared instance of the config.
        /// </summary>
        public static DRAVIVIOAppConfigCLI getInstance()
        {
            // The first call creates the instance and later calls return that same object, since
            // nothing here ever resets the shared field.
            if (_pInstance == null)
            {
                _pInstance = new DRAVIVIOAppConfigCLI();
            }
            return _pInstance;
        }
        /// <summary>
        /// Returns the shared instance, reading the configuration from the given file.
        /// </summary>
        public static DRAVIVIOAppConfigCLI getInstance(String ConfigPath)
        {
            DRAVIVIOAppConfigCLI instance = getInstance();
            instance._configPath = ConfigPath;
            return instance;
        }
        private static DRAVIVIOAppConfigCLI _pInstance = null;

        private String _configPath = getDefaultPath();

        public String getProjectsPath()
        {
            return DRAVIVIOAppConfig.load(_configPath).projectsPath;
        }
        public String getPlatformsPath()
        {
            return DRAVIVIOAppConfig.load(_configPath).platformsPath;
        }
        public String getAugmentsPath()
        {
            return DRAVIVIOAppConfig.load(_configPath).augmentsPath;
        }
        public String getDocumentsSoftwareDir()
        {
            return DRAVIVIOAppConfig.load(_configPath).documentsDir;
        }
        /// <summary>
        /// The constructor is private, so getInstance is the only way to obtain an object.
        /// </summary>
        private DRAVIVIOAppConfigCLI()
        {
        }

        protected virtual void Dispose(Boolean disposing)
        {
        }
        /// <summary>
        /// Disposes the object.
        /// </summary>
        public void Dispose()
        {
            // Disposing releases nothing and leaves the shared instance in place for getInstance
            // to return.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    } //class DRAVIVIOAppConfigCLI 
} //namespace ObviFen
