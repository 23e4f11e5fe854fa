/*
 * Carries the settings for producing one report. These are the experiment name, assay key,
 * samples, report profile, unit, output file name, display format, concentration source and a flag
 * for taking all test samples. It has no logic of its own. Each setter stores its value after an
 * inequality check and raises no change notice.
 */
using System.Collections.Generic;
using Elvarel.Infrastructure.TransferObjects;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Profiles.Report;

namespace Elvarel.Infrastructure.Reporting
{
    public class ReportPayload
    {

        public ReportPayload()
        {
            // Samples has no setter, so this list is the only one the payload ever holds. Callers
            // add sample identifiers to it in place, and it is never null.
            this.samples = new List<SampleIdentifierTO>();
        }

        #region Private Member Fields

        private string experimentName;
        private AssayProfileKey assayKey;
        private List<SampleIdentifierTO> samples;
        private ReportProfile reportProfile;
        private string selectedUnit;
        private string fullFileName;
        private bool takeAllTestSamples;
        private ConcentrationDisplayFormat selectedDisplayFormat;
        private string selectedConcentrationSource;

        #endregion Private Member Fields
		
		#region Public Properties
        public string ExperimentName
        {
            get
            {
                return experimentName;
            }
            set
            {
                // String != compares by content, so assigning an equal string held in a different
                // instance keeps the stored instance. The same holds for the other string setters.
                if (experimentName != value)
                {
                    experimentName = value;
                }
            }
        }

        public AssayProfileKey AssayKey
        {
            get
            {
                return assayKey;
            }
            set
            {
                // Whether this compares by value or by reference depends on how AssayProfileKey
                // defines !=.
                if (assayKey != value)
                {
                    assayKey = value;
                }
            }
        }

        public List<SampleIdentifierTO> Samples
        {
            get
            {
                return samples;
            }
        }

        public ReportProfile ReportProfile
        {
            get
            {
                return reportProfile;
            }
            set
            {
                // Reference comparison: a different instance replaces the stored profile even when
                // its content is equal.
                if (!ReferenceEquals(reportProfile, value))
                {
                    reportProfile = value;
                }
            }
        }

        public string ReportSelectedUnit
        {
            get
            {
                return selectedUnit;
            }
            set
            {
                if (selectedUnit != value)
                {
                    selectedUnit = value;
                }
            }
        }

        /// <summary>
        /// Holds whatever path string the caller assigns. No check on its format or on whether the
        /// file exists is made here.
        /// </summary>
        public string ReportFileName
        {
            get
            {
                return fullFileName;
            }
            set
            {
                if (fullFileName != value)
                {
                    fullFileName = value;
                }
            }
        }

        public bool TakeAllTestSamples
        {
            get
            {
                return takeAllTestSamples;
            }
            set
            {
                // Starts false. Nothing in this class checks it against the contents of Samples.
                if (takeAllTestSamples != value)
                {
                    takeAllTestSamples = value;
                }
            }
        }

        public ConcentrationDisplayFormat SelectedDisplayFormat
        {
            get
            {
                return selectedDisplayFormat;
            }
            set
            {
                if (selectedDisplayFormat != value)
                {
                    selectedDisplayFormat = value;
                }
            }
        }

        public string SelectedConcentrationSource
        {
            get
            {
                return selectedConcentrationSource;
            }
            set
            {
                if (selectedConcentrationSource != value)
                {
                    selectedConcentrationSource = value;
                }
            }
        }

        #endregion Public Properties
    }
}
