namespace Elvarel.ObjectModel.DataTypes
{
    /// <summary>
    /// The kind of control a sample is. Every member is a value of its own.
    /// </summary>
    public enum ControlType
    {
        None,
        External,
        Fluorescence,
        Stability,
        Background,
        NegativeControl,
        PositiveControl,
        Run,
        First,
        Last,
        Standard,
        ReverseTranscriptaseControl,
        Negative,
        Monitor,
        Notemplate,
        Calibrator,
        Custom1,
        Custom2,
        Custom3,
        Custom4,
        Custom5,
        ReferenceControl,
        NoTemplateControl,
        ExtractionControl,
        GenericControl,
        TestSample,
        NotAssigned,
        FailsQc,
        ExternalControl
    }
}
