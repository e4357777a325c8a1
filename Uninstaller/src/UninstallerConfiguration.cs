/*
 * Holds the settings one uninstall run needs: application naming, the uninstall registry GUID,
 * desktop shortcut names, a service map and the path of the configuration file whose folder gets
 * cleared. It is a plain property bag filled by its creator and read by Uninstalling. Every string
 * starts empty and both collections start empty rather than null, so readers can compare and
 * iterate without null checks unless a caller later assigns null.
 */
using System.Collections.Generic;

namespace Uninstaller
{
    public class UninstallerConfiguration
    {

        /// <summary>
        /// Joined with ApplicationName as Title\Name under the Start menu Programs folder; that
        /// subfolder is removed only when both parts are non-empty.
        /// </summary>
        private string _applicationTitle;
        public string ApplicationTitle
        {
            get { return _applicationTitle; }
            set { _applicationTitle = value; }
        }

        private string _applicationName;
        public string ApplicationName
        {
            get { return _applicationName; }
            set { _applicationName = value; }
        }

        private string _applicationCode;
        public string ApplicationCode
        {
            get { return _applicationCode; }
            set { _applicationCode = value; }
        }

        private string _applicationData;
        public string ApplicationData
        {
            get { return _applicationData; }
            set { _applicationData = value; }
        }

        /// <summary>
        /// When non-empty, Uninstalling deletes the key with this name under the machine-wide
        /// Uninstall registry key.
        /// </summary>
        private string _applicationGuid;
        public string ApplicationGuid
        {
            get { return _applicationGuid; }
            set { _applicationGuid = value; }
        }

        private string _launchApplication;
        public string LaunchApplication
        {
            get { return _launchApplication; }
            set { _launchApplication = value; }
        }

        /// <summary>
        /// Each entry is a shortcut name without extension; Uninstalling appends .lnk and deletes
        /// that file from the desktop folder.
        /// </summary>
        private List<string> _desktopShortcuts;
        public List<string> DesktopShortcuts
        {
            get { return _desktopShortcuts; }
            set { _desktopShortcuts = value; }
        }

        private Dictionary<string, string> _services;
        public Dictionary<string, string> Services
        {
            get { return _services; }
            set { _services = value; }
        }

        /// <summary>
        /// Only the directory part is used: that folder is treated as the install root, and its
        /// direct files and subfolders are what gets deleted.
        /// </summary>
        private string _configurationFileName;
        public string ConfigurationFileName
        {
            get { return _configurationFileName; }
            set { _configurationFileName = value; }
        }

        private bool _isConfigurated;

        /// <summary>
        /// 数据是否加载成功
        /// </summary>
        public bool IsConfigurated
        {
            get { return _isConfigurated; }
            set { _isConfigurated = value; }
        }

        public UninstallerConfiguration()
        {
            this._applicationTitle = string.Empty;
            this._applicationName = string.Empty;
            this._applicationCode = string.Empty;
            this._applicationData = string.Empty;
            this._applicationGuid = string.Empty;

            this._launchApplication = string.Empty;
            this._desktopShortcuts = new List<string>();
            this._services = new Dictionary<string, string>();
            this._configurationFileName = string.Empty;

            // Starts false and is not set to true by anything in this class.
            this._isConfigurated = false;
        }
    }
}
