namespace Elvarel.Infrastructure.Events
{
    using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
    using Ralsatra.Theme.Utility;

    /// <summary>
    /// Defines strongly typed event argument properties for Event AssayKitInformationValidationEvent.
    /// </summary>
    public class AssayKitInformationValidationEventArguments
    {
        /// <summary>
        /// Validation Messages holds any validation error messages.
        /// </summary>
        private RalsatraObservableCollection<MessageItem> validationMessages;

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="AssayKitInformationValidationEventArguments"/> class.
        /// </summary>
        /// <param name="validationMessages">
        /// QiagenObservableCollection holds messages for validation errors
        /// </param>
        public AssayKitInformationValidationEventArguments(RalsatraObservableCollection<MessageItem> validationMessages)
        {
            // The collection reference is stored as given, not copied, so publisher and
            // subscribers share one instance; a null argument is stored as null.
            this.validationMessages = validationMessages;
        }

        /// <summary>
        /// Gets the validation messages.
        /// </summary>
        /// <value>
        /// Returns Validation Messages if there is any validation error
        /// </value>
        public RalsatraObservableCollection<MessageItem> ValidationMessages
        {
            // Returns that same shared instance, so later changes made through any reference show
            // up here.
            get { return this.validationMessages; }
        }
    }
}
