/*
 * Extends ChartDataTO with the points of one tube's curve, its x-axis range and its line style.
 * Each constructor copies the given points into a new MeasurementPoints list. Each also creates an
 * empty DisplayedPoints list that no constructor fills; callers add to it through the getter,
 * because it has no setter. The two shorter constructors keep ChartDataTO's defaults, such as
 * DefaultColor and empty labels, and use CurveStyle.Solid.
 */
using System.Collections.Generic;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;
using System.Windows;
using System.Windows.Media;
namespace Elvarel.Infrastructure.TransferObjects
{
    public class CurveDataTO : ChartDataTO
    {
        /// <summary>
        /// Readonly and created empty in each constructor, so the list instance never changes while
        /// its contents may.
        /// </summary>
        private readonly RalsatraObservableList<Point> displayedPoints;
        private int xAxisMinimum;
        private int xAxisMaximum;
        private RalsatraObservableList<Point> measurementPoints;
        private CurveStyle tubeCurveStyle;

        public CurveDataTO(int tubePosition, AcquisitionSetupKey acquisitionSetupKey, int minimumXValue, int maximumXValue, IEnumerable<Point> measurementPoints, Color curveColor, CurveStyle curveStyle, string sampleId, string sampleType, string assayProfileName, bool useAutomaticToolTip, object toolTip, bool enableHighlighting)
            : base(tubePosition, acquisitionSetupKey, curveColor, sampleId, sampleType, assayProfileName, useAutomaticToolTip, toolTip, enableHighlighting)
        {
            displayedPoints = new RalsatraObservableList<Point>();
            XAxisMinimum = minimumXValue;
            XAxisMaximum = maximumXValue;
            // A fresh list is filled from the sequence; AddRange is reached through a cast to
            // RalsatraObservableCollection<Point>.
            MeasurementPoints = new RalsatraObservableList<Point>();
            ((RalsatraObservableCollection<Point>)MeasurementPoints).AddRange(measurementPoints);
            TubeCurveStyle = curveStyle;
        }

        /// <summary>
        /// Leaves XAxisMinimum and XAxisMaximum at 0; for example, CurveDataTO(3, key, points)
        /// yields a range of 0 to 0, the gray default color, empty labels and a solid curve.
        /// </summary>
        public CurveDataTO(int tubePosition, AcquisitionSetupKey acquisitionSetupKey, IEnumerable<Point> measurementPoints)
            : base(tubePosition, acquisitionSetupKey)
        {
            displayedPoints = new RalsatraObservableList<Point>();
            MeasurementPoints = new RalsatraObservableList<Point>();
            ((RalsatraObservableCollection<Point>)MeasurementPoints).AddRange(measurementPoints);
            TubeCurveStyle = CurveStyle.Solid;
        }

        /// <summary>
        /// Same defaults as the constructor above, but stores the given x-axis range as passed, so
        /// a minimum above the maximum is kept as is.
        /// </summary>
        public CurveDataTO(int tubePosition, AcquisitionSetupKey acquisitionSetupKey, int minimumXValue, int maximumXValue, IEnumerable<Point> measurementPoints)
            : base(tubePosition, acquisitionSetupKey)
        {
            displayedPoints = new RalsatraObservableList<Point>();
            MeasurementPoints = new RalsatraObservableList<Point>();
            ((RalsatraObservableCollection<Point>)MeasurementPoints).AddRange(measurementPoints);
            TubeCurveStyle = CurveStyle.Solid;
            XAxisMinimum = minimumXValue;
            XAxisMaximum = maximumXValue;
        }

        public int XAxisMinimum
        {
            get
            {
                return xAxisMinimum;
            }
            private set
            {
                xAxisMinimum = value;
            }
        }
        public int XAxisMaximum
        {
            get
            {
                return xAxisMaximum;
            }
            private set
            {
                xAxisMaximum = value;
            }
        }
        /// <summary>
        /// The setter is private and used only by the constructors, so the list reference is fixed
        /// after construction.
        /// </summary>
        public RalsatraObservableList<Point> MeasurementPoints
        {
            get
            {
                return measurementPoints;
            }
            private set
            {
                measurementPoints = value;
            }
        }
        public CurveStyle TubeCurveStyle
        {
            get
            {
                return tubeCurveStyle;
            }
            private set
            {
                tubeCurveStyle = value;
            }
        }
        public RalsatraObservableList<Point> DisplayedPoints
        {
            get
            {
                return displayedPoints;
            }
        }
    }
}
