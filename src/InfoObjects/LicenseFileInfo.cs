/*
 * Holds three license-file values (a status, a day count and a trial flag) as plain read-write
 * properties, with no checks or links between them.
 */
namespace Elvarel.Infrastructure.InfoObjects
{
    public class LicenseFileInfo
    {
        private LicenseFileStatus fileStatus;
        /// <summary>
        /// Starts at 0 until set. The setter accepts any int, including negative values.
        /// </summary>
        private int numberOfDays;
        private bool isTrialLicense;

        /// <summary>
        /// Leaves every field at its default, so values come only through the setters.
        /// </summary>
        public LicenseFileInfo()
        {

        }

        public LicenseFileStatus FileStatus
        {
            get 
            { 
                return this.fileStatus; 
            }
            set
            {
                this.fileStatus = value;
            }
        }

        public int NumberOfDays
        {
            get 
            { 
                return this.numberOfDays; 
            }
            set
            {
                this.numberOfDays = value;
            }
        }

        public bool IsTrialLicense
        {
            get
            {
                return this.isTrialLicense;
            }
            set
            {
                this.isTrialLicense = value;
            }
        }


    }
}
