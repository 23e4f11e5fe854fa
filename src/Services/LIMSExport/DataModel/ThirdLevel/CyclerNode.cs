/*
 * Carries a cycler's name and serial number as two strings; it stores them and does nothing else.
 */
namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel.ThirdLevel
{
    public class CyclerNode
    {
        #region MemberVariables

        private string _cyclerName;
        private string _cyclerSerialNumber;

        #endregion MemberVariables

        #region Constructor
        /// <summary>
        /// Leaves both fields null until set; XmlSerializer needs a public parameterless
        /// constructor like this one to create the object.
        /// </summary>
        public CyclerNode()
        {
        }
        #endregion Constructor

        #region Public properties

        public string CyclerName
        {
            get { return _cyclerName; }
            set
            {
                if (_cyclerName != value)
                {
                    _cyclerName = value;
                }
            }
        }

        public string CyclerSerialNumber
        {
            get { return _cyclerSerialNumber; }
            set
            {
                if (_cyclerSerialNumber != value)
                {
                    _cyclerSerialNumber = value;
                }
            }
        }        
        #endregion Public properties
    }
}
