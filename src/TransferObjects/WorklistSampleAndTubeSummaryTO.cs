using System;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utilities;

namespace Elvarel.Infrastructure.TransferObjects
{
    /// <summary>
    /// Serializable transfer object with value equality over all four fields, so two distinct
    /// instances with the same counts compare equal. Changing a property after the instance is used
    /// as a hash key changes its hash code and strands it in that collection.
    /// </summary>
    [Serializable]
    public class WorklistSampleAndTubeSummaryTO : TransferObjectBase
    {
        #region Private Data Members
        private int worklistId;
        private long sampleCount;
        private long invalidSampleCount;
        private long unclearSampleCount;
        #endregion

        #region Public Properties

        /// <summary>
        /// WorklistId
        /// </summary>
        public int WorklistId
        {
            get { return worklistId; }
            set
            {
                // Raises the notification only when the value actually changes, so bound views are
                // not refreshed for repeated assignments.
                if (worklistId != value)
                {
                    worklistId = value;
                    OnPropertyChanged("WorklistId");
                }
            }
        }

        /// <summary>
        /// SampleCount
        /// </summary>
        public long SampleCount
        {
            get { return sampleCount; }
            set
            {
                sampleCount = value;
                OnPropertyChanged("SampleCount");
            }
        }

        /// <summary>
        /// InvalidSample
        /// </summary>
        public long InvalidSampleCount
        {
            get { return invalidSampleCount; }
            set
            {
                if (invalidSampleCount != value)
                {
                    invalidSampleCount = value;
                    OnPropertyChanged("InvalidSampleCount");
                }
            }
        }

        /// <summary>
        /// UnclearSample
        /// </summary>
        public long UnclearSampleCount
        {
            get { return unclearSampleCount; }
            set
            {
                if (unclearSampleCount != value)
                {
                    unclearSampleCount = value;
                    OnPropertyChanged("UnclearSampleCount");
                }
            }
        }
        #endregion

        #region Public Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public WorklistSampleAndTubeSummaryTO()
            : base()
        {

        }

        #endregion

        #region Object Equals and Overloaded Operators
        /// <summary>
        /// Both arguments must be non-null; every caller checks first. This must cover the same
        /// fields as GetHashCode so that equal objects hash equally. A new property has to be added
        /// to both.
        /// </summary>
        private static bool Compare(WorklistSampleAndTubeSummaryTO leftWorklistSampleAndTubeSummaryTO,
            WorklistSampleAndTubeSummaryTO rightWorklistSampleAndTubeSummaryTO)
        {
            return leftWorklistSampleAndTubeSummaryTO.WorklistId == rightWorklistSampleAndTubeSummaryTO.WorklistId &&
                   leftWorklistSampleAndTubeSummaryTO.SampleCount == rightWorklistSampleAndTubeSummaryTO.SampleCount &&
                   leftWorklistSampleAndTubeSummaryTO.InvalidSampleCount == rightWorklistSampleAndTubeSummaryTO.InvalidSampleCount &&
                   leftWorklistSampleAndTubeSummaryTO.UnclearSampleCount==rightWorklistSampleAndTubeSummaryTO.UnclearSampleCount;
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The System.Object to compare with the current object.</param>
        /// <returns>
        /// Returns true if the specified object is equal to the current object;
        /// otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            // A derived instance passes this cast and is compared on these four fields only.
            WorklistSampleAndTubeSummaryTO worklistSampleAndTubeSummaryTO = obj as WorklistSampleAndTubeSummaryTO;
            // The object cast makes this a plain reference check instead of going through the
            // overloaded operator.
            if ((object)worklistSampleAndTubeSummaryTO == null) return false;

            return Compare(this, worklistSampleAndTubeSummaryTO);
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="otherWorklistSampleAndTubeSummaryTO">The System.Object to compare with the current object.</param>
        /// <returns>
        /// Returns true if the specified object is equal to the current object;
        /// otherwise, false.
        /// </returns>
        public bool Equals(WorklistSampleAndTubeSummaryTO otherWorklistSampleAndTubeSummaryTO)
        {
            if ((object)otherWorklistSampleAndTubeSummaryTO == null) return false;

            return Compare(this, otherWorklistSampleAndTubeSummaryTO);
        }

        /// <summary>
        /// Compares the two specified object instances for equality.
        /// </summary>
        /// <param name="leftWorklistSampleAndTubeSummaryTO">the first object to be compared.</param>
        /// <param name="rightWorklistSampleAndTubeSummaryTO">the second object to be compared.</param>
        /// <returns>Returns true if the specified object instances are equal; 
        /// otherwise, false</returns>
        public static bool operator ==(WorklistSampleAndTubeSummaryTO leftWorklistSampleAndTubeSummaryTO,
            WorklistSampleAndTubeSummaryTO rightWorklistSampleAndTubeSummaryTO)
        {
            // If both are null, or both are same instance, return true.
            if (Object.ReferenceEquals(leftWorklistSampleAndTubeSummaryTO, rightWorklistSampleAndTubeSummaryTO))
            {
                // This also covers both sides being null.
                return true;
            }

            // If one is null, but not both, return false.
            if (((object)leftWorklistSampleAndTubeSummaryTO == null) ||
                ((object)rightWorklistSampleAndTubeSummaryTO == null))
            {
                return false;
            }

            return Compare(leftWorklistSampleAndTubeSummaryTO, rightWorklistSampleAndTubeSummaryTO);
        }

        /// <summary>
        /// Compares the two specified object instances for a non-equality criteria. 
        /// The method actually reuses the equality operators to derive the status of equality
        /// and then inverts it.
        /// </summary>
        /// <param name="leftWorklistSampleAndTubeSummaryTO">the first object to be compared.</param>
        /// <param name="rightWorklistSampleAndTubeSummaryTO">the second object to be compared.</param>
        /// <returns>Returns true if the specified object instances are not equal; 
        /// otherwise, false</returns>
        public static bool operator !=(WorklistSampleAndTubeSummaryTO leftWorklistSampleAndTubeSummaryTO,
            WorklistSampleAndTubeSummaryTO rightWorklistSampleAndTubeSummaryTO)
        {
            // Negating == keeps the null handling identical for both operators.
            return !(leftWorklistSampleAndTubeSummaryTO == rightWorklistSampleAndTubeSummaryTO);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>Returns a hash code for the current instance.</returns>
        public override int GetHashCode()
        {
            // Unchecked lets the multiplications wrap around instead of throwing when the project
            // is built with overflow checking.
            unchecked
            {
                // Each step multiplies the running value by 23 and adds the next field's hash.
                // With all fields zero, each hash is 0, giving 17*23 = 391, then 8993, then
                // 206839, and finally 4757297.
                int hashCode = 17;

                hashCode = (hashCode * 23) + WorklistId.GetHashCode();
                hashCode = (hashCode * 23) + SampleCount.GetHashCode();
                hashCode = (hashCode * 23) + InvalidSampleCount.GetHashCode();
                hashCode = (hashCode * 23) + UnclearSampleCount.GetHashCode();
               
                return hashCode;
            }
        }
        #endregion

    }
}
