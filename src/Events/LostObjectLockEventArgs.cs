namespace Elvarel.Infrastructure.Events
{
    using System;

    /// <summary>
    /// The event args for the lost an experiment lock event.
    /// </summary>
    public class LostObjectLockEventArgs : EventArgs
    {
        /// <summary>
        /// The object unique identifier.
        /// </summary>
        private int objectId;

        /// <summary>
        /// The user name.
        /// </summary>
        private string userName;

        /// <summary>
        /// Initializes a new instance of the <see cref="LostObjectLockEventArgs" /> class.
        /// </summary>
        /// <param name="objectId">The object identifier.</param>
        /// <param name="userName">Name of the user.</param>
        public LostObjectLockEventArgs(int objectId, string userName)
        {
            // Both values are fixed after construction, since the properties only have getters.
            this.objectId = objectId;
            // The user name is stored without a null or empty check, so readers must handle
            // either.
            this.userName = userName;
        }

        /// <summary>
        /// Gets the object unique identifier.
        /// </summary>
        public int ObjectId
        {
            get { return this.objectId; }
        }

        /// <summary>
        /// Gets the user name.
        /// </summary>
        public string UserName
        {
            get { return this.userName; }
        }
    }
}
