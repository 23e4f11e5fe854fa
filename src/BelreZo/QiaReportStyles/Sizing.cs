namespace Elvarel.Infrastructure.BelreZo.QiaReportStyles
{
    /// <summary>
    /// Valid Value for the 'Sizing' element of the report. We use this to save the Sizing
    /// for the Image element
    /// </summary>
    public enum Sizing
    {
        /// <summary>
        /// Size is determined by the image scale property
        /// </summary>
        AutoSize,
        /// <summary>
        /// Proportional scaling is not used
        /// </summary>
        Fit,
        /// <summary>
        /// Proportional scaling is used
        /// </summary>
        FitProportional,
        /// <summary>
        /// Image is drawn at its actual size--images clipped at table borders
        /// </summary>
        Clip,
    }
}
