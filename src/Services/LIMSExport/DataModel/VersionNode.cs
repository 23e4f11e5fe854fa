/*
 * Holds a three-part version number, major, minor and maintenance, as plain ints that start at 0.
 */
namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel
{
    public class VersionNode
    {
        #region Member Variables

        private int _majorVersion;
        private int _minorVersion;
        private int _maintenanceVersion;

        #endregion

        #region Constructor

        /// <summary>
        /// Nothing to initialize; a new instance reads as version 0.0.0 until its parts are set.
        /// </summary>
        public VersionNode()
        {
        }

        #endregion

        #region Properties     

        /// <summary>
        /// No range checks: negative values are stored as given, so a version such as 2.-1.0
        /// results if a caller sets MinorVersion to -1.
        /// </summary>
        public int MajorVersion
        {
            get { return _majorVersion; }
            set
            {
                if (_majorVersion != value)
                {
                    _majorVersion = value;
                }
            }
        }

        public int MinorVersion
        {
            get { return _minorVersion; }
            set
            {
                if (_minorVersion != value)
                {
                    _minorVersion = value;
                }
            }
        }

        public int MaintenanceVersion
        {
            get { return _maintenanceVersion; }
            set
            {
                if (_maintenanceVersion != value)
                {
                    _maintenanceVersion = value;
                }
            }
        }

        #endregion
    }
}
