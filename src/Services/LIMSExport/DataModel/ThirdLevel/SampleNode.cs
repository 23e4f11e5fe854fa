/*
 * Holds one sample's export data: its identifier, status strings, release details, order comment,
 * sample and control type, a tube index range, and nested targets and plug-in data. The properties
 * are plain storage with no validation, so the object writes out whatever combination a caller
 * sets. With no constructor declared, the compiler-supplied parameterless one leaves strings and
 * nested nodes null and the ints at 0.
 */
using System.Xml.Serialization;
using Elvarel.Infrastructure.Services.LIMSExport.DataModel.FourthLevel;
using Elvarel.ObjectModel;
using Elvarel.ObjectModel.DataTypes;

namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel.ThirdLevel
{
    public class SampleNode
    {
        #region MemberVariables

        private string _sampleId;
        private string _upstreamStatus;
        private string _resultStatus;
        private string _overallSampleResult;
        private string _approvalStatus;
        private string _approvalReleasedBy;
        /// <summary>
        /// The release date is kept as a string, so its format is whatever the caller supplies; no
        /// date parsing happens here.
        /// </summary>
        private string _dateOfRelease;     
        private string _sampleReleaseStatus;
        private string _orderComment;
        private SampleType _sampleType;
        private ControlType _controlType;
        /// <summary>
        /// Together with _indexOfLastTube this gives a range of tube indexes; nothing here checks
        /// that first is not greater than last or that either is non-negative.
        /// </summary>
        private int _indexOfFirstTube;
        private int _indexOfLastTube;
        #endregion MemberVariables


        #region Properties

        public string SampleId
        {
            get { return _sampleId; }
            set 
            { 
                // String != compares contents, so assigning an equal string held in a different
                // instance is skipped; every setter with a backing field in this class uses the
                // same guard.
                if (_sampleId != value)
                {
                    _sampleId = value;
                }
            }
        }

        public string UpstreamStatus
        {
            get { return _upstreamStatus; }
            set
            {
                if (_upstreamStatus != value)
                {
                    _upstreamStatus = value;
                }
            }
        }

        /// <summary>
        /// Ints are value types, so both tube indexes are always written, as 0 when unset, unlike
        /// the string properties, which XmlSerializer omits when null.
        /// </summary>
        public int IndexOfFirstTube
        {
            get { return _indexOfFirstTube; }
            set
            {
                if (_indexOfFirstTube != value)
                {
                    _indexOfFirstTube = value;
                }
            }
        }

        public int IndexOfLastTube
        {
            get { return _indexOfLastTube; }
            set
            {
                if (_indexOfLastTube != value)
                {
                    _indexOfLastTube = value;
                }
            }
        }

        public string ResultStatus
        {
            get { return _resultStatus; }
            set 
            { 
                if (_resultStatus != value)
                {
                    _resultStatus = value;
                }
            }
        }

        public string OverallSampleResult
        {
            get { return _overallSampleResult; }
            set 
            { 
                if (_overallSampleResult != value)
                {
                    _overallSampleResult = value;
                }
            }
        }

        public string ApprovalStatus
        {
            get { return _approvalStatus; }
            set
            {
                if (_approvalStatus != value)
                {
                    _approvalStatus = value;
                }
            }
        }

        public string ApprovalReleasedBy
        {
            get { return _approvalReleasedBy; }
            set
            {
                if (_approvalReleasedBy != value)
                {
                    _approvalReleasedBy = value;
                }
            }
        }

        /// <summary>
        /// The property is spelled DateofRelease, and without an XmlElement attribute that spelling
        /// is the element name XmlSerializer writes; renaming the property changes the output.
        /// </summary>
        public string DateofRelease
        {
            get { return _dateOfRelease; }
            set
            {
                if (_dateOfRelease != value)
                {
                    _dateOfRelease = value;
                }
            }
        }

        public string SampleReleaseStatus
        {
            get { return _sampleReleaseStatus; }
            set
            {
                if (_sampleReleaseStatus != value)
                {
                    _sampleReleaseStatus = value;
                }
            }
        }

        /// <summary>
        /// Auto-property with no backing field or guard; left null unless set, and XmlSerializer
        /// then omits the element.
        /// </summary>
        public TargetsNode Targets { get; set; }

        public PluginDataSample PluginDataSample { get; set; }

        /// <summary>
        /// Serialized as Comment, so the element name differs from the property name OrderComment.
        /// </summary>
        [XmlElement(ElementName = "Comment")]
        public string OrderComment
        {
            get { return _orderComment; }
            set
            {
                if (_orderComment != value)
                {
                    _orderComment = value;
                }
            }
        }

        /// <summary>
        /// XmlSerializer writes enum values as their member names; an unset value is
        /// default(SampleType).
        /// </summary>
        public SampleType SampleType
        {
            get { return _sampleType; }
            set
            {
                if (_sampleType != value)
                {
                    _sampleType = value;
                }
            }
        }

        public ControlType ControlType
        {
            get { return _controlType; }
            set
            {
                if (_controlType != value)
                {
                    _controlType = value;
                }
            }
        }

        #endregion Properties
    }
}
