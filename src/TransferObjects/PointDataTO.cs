using System;
using System.Windows;
using System.Windows.Media;
using Elvarel.ObjectModel.Profiles.Assay.Run;

namespace Elvarel.Infrastructure.TransferObjects
{
	/// <summary>
	/// Chart data item that adds a single point to the tube position and acquisition setup key
	/// passed to ChartDataTO.
	/// </summary>
	public class PointDataTO : ChartDataTO
	{
		#region constructors

		/// <summary>
		/// default Constructor
		/// </summary>
		/// <param name="point"></param>
		/// <param name="tubePosition"></param>
		/// <param name="acquisitionSetupKey"></param>
		public PointDataTO(int tubePosition, AcquisitionSetupKey acquisitionSetupKey, Point point)
			: base(tubePosition, acquisitionSetupKey)
		{
			Point = point;
		}

        /// <summary>
		/// point data to
		/// </summary>
		/// <param name="tubePosition">The tube position.</param>
		/// <param name="acquisitionSetupKey">The acquisition setup key.</param>
		/// <param name="point">The point.</param>
		/// <param name="color">The color.</param>
		/// <param name="sampleId">The sample id.</param>
		/// <param name="sampleType">Type of the sample.</param>
		/// <param name="assayProfileName">Name of the assay profile.</param>
		/// <param name="useAutomaticToolTip">if set to <c>true</c> [use automatic tool tip].</param>
		/// <param name="toolTip">The tool tip.</param>
		/// <param name="enableHighlighting">if set to <c>true</c> [enable highlighting].</param>
		public PointDataTO(
            int tubePosition, AcquisitionSetupKey acquisitionSetupKey, Point point, Color color, string sampleId, string sampleType,
            string assayProfileName, bool useAutomaticToolTip, object toolTip, bool enableHighlighting) :
            base(tubePosition, acquisitionSetupKey, color, sampleId, sampleType, assayProfileName, useAutomaticToolTip, toolTip, enableHighlighting)
		{
			Point = point;
		}
		#endregion constructors

		private Point point;

	    /// <summary>
	    /// Point is a struct, so the getter returns a copy and X or Y cannot be changed in place;
	    /// assign a whole new Point instead. The setter raises no change notification.
	    /// </summary>
	    public Point Point
	    {
	        get { return point; }
	        set { point = value; }
	    }
	}
}
