/*
 * Holds the options for building a generated name as plain mutable properties. These are a
 * worklist reference, flags for the worklist name, short assay names, date, time and operator
 * name, a user-defined string, and the operator name itself. It has no logic or validation: the
 * flags start false and the references start null until assigned.
 */
using Elvarel.ObjectModel.Worklists;

namespace Elvarel.Infrastructure.Utility
{
    public class NameGeneratorTO
    {
        private Worklist _Worklist;
        public Worklist Worklist
        {
            get { return _Worklist; }
            set { _Worklist = value; }
        }

        private bool _UseWorklistName;
        public bool UseWorklistName
        {
            get { return _UseWorklistName; }
            set { _UseWorklistName = value; }
        }

        private bool _UseShortAssayNames;
        public bool UseShortAssayNames
        {
            get { return _UseShortAssayNames; }
            set { _UseShortAssayNames = value; }
        }

        private string _UserDefinedString;

        public string UserDefinedString
        {
            get { return _UserDefinedString; }
            set { _UserDefinedString = value; }
        }

        private bool _UseDate;
        public bool UseDate
        {
            get { return _UseDate; }
            set { _UseDate = value; }
        }

        private bool _UseTime;
        public bool UseTime
        {
            get { return _UseTime; }
            set { _UseTime = value; }
        }

        private bool _UseOperatorName;
        public bool UseOperatorName
        {
            get { return _UseOperatorName; }
            set { _UseOperatorName = value; }
        }

        /// <summary>
        /// Set independently of UseOperatorName. The flag does not clear or require this value.
        /// </summary>
        private string _OperatorName;
        public string OperatorName
        {
            get { return _OperatorName; }
            set { _OperatorName = value; }
        }
    }
}
