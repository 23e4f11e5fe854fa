/*
 * Reports whether an object lock was acquired and which user holds it. The default constructor
 * describes a failed attempt with an empty owner name.
 */
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.Infrastructure.TransferObjects
{
    public class ObjectLockAcquisitionResultTO : TransferObjectBase
    {
        #region Constructors

        public ObjectLockAcquisitionResultTO()
        {
            this.lockOwnerUserName = string.Empty;
            this.Successful = false;
        }

        /// <summary>
        /// The owner name is stored as given, so a null argument leaves LockOwnerUserName null
        /// rather than empty.
        /// </summary>
        public ObjectLockAcquisitionResultTO(bool successful, string userNameOfLockOwner)
        {
            this.Successful = successful;
            this.lockOwnerUserName = userNameOfLockOwner;
        }

        #endregion

        #region Members

        private string lockOwnerUserName;

        private bool successful;

        #endregion

        /// <summary>
        /// Neither this property nor LockOwnerUserName raises change notifications, so bound views
        /// do not see later updates.
        /// </summary>
        public bool Successful
        {
            get
            {
                return this.successful;
            }
            set
            {
                this.successful = value;
            }
        }

        public string LockOwnerUserName
        {
            get
            {
                return this.lockOwnerUserName;
            }
            set
            {
                this.lockOwnerUserName = value;
            }
        }
    }
}
