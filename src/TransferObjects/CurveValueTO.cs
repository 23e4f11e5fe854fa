/*
 * Carries a single measured point for one tube position and acquisition setup key, set in the
 * constructor.
 */
using System.Windows;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Ralsatra.ApplicationFramework.Foundation.Model;
namespace Elvarel.Infrastructure.TransferObjects
{
    public class CurveValueTO : TransferObjectBase
    {
        private int tubePosition;
        private AcquisitionSetupKey acquisitionSetupKey;
        private Point measurementPoint;

        /// <summary>
        /// rawValue is stored unchanged as MeasurementPoint.
        /// </summary>
        public CurveValueTO(int tubePosition, AcquisitionSetupKey acquisitionSetupKey, Point rawValue)
        {
            TubePosition = tubePosition;
            AcquisitionSetupKey = acquisitionSetupKey;
            MeasurementPoint = rawValue;
        }

        public int TubePosition
        {
            get
            {
                return tubePosition;
            }
            private set
            {
                tubePosition = value;
            }
        }
        /// <summary>
        /// Unlike TubePosition and MeasurementPoint, this setter is public, so the key can be
        /// reassigned after construction; no change notification is raised when it is.
        /// </summary>
        public AcquisitionSetupKey AcquisitionSetupKey
        {
            get
            {
                return acquisitionSetupKey;
            }
            set
            {
                acquisitionSetupKey = value;
            }
        }
        public Point MeasurementPoint
        {
            get
            {
                return measurementPoint;
            }
            private set
            {
                measurementPoint = value;
            }
        }
    }
}
