/*
 * Holds concentration-factor values as plain state: a flag that starts false and three nullable
 * doubles that start null, with no logic linking them. Each setter stores its value after an
 * inequality check and raises no change notice. ComputedConcFactor is kept exactly as assigned and
 * is never derived here from SampleInputVolume or EluateVolume.
 */
namespace Elvarel.Infrastructure.Reporting
{
    public class ConcentrationFactorPayload
    {
        public ConcentrationFactorPayload()
        {
        }

        private bool isConcentrationFactorDefined;
        public bool IsConcentrationFactorDefined
        {
            get
            {
                return isConcentrationFactorDefined;
            }
            set
            {
                if (isConcentrationFactorDefined != value)
                {
                    isConcentrationFactorDefined = value;
                }
            }
        }

        private double? concentrationFactorSampleInputVolume;
        public double? SampleInputVolume
        {
            get
            {
                return concentrationFactorSampleInputVolume;
            }
            set
            {
                // Nullable comparison: null and a number count as unequal, so assigning null
                // clears a stored volume, and assigning null over null leaves it as it is.
                if (concentrationFactorSampleInputVolume != value)
                {
                    concentrationFactorSampleInputVolume = value;
                }
            }
        }

        private double? concentrationFactorEluateVolume;
        public double? EluateVolume
        {
            get
            {
                return concentrationFactorEluateVolume;
            }
            set
            {
                if (concentrationFactorEluateVolume != value)
                {
                    concentrationFactorEluateVolume = value;
                }
            }
        }

        private double? computedConcFactor;
        public double? ComputedConcFactor
        {
            get
            {
                return computedConcFactor;
            }
            set
            {
                if (computedConcFactor != value)
                {
                    computedConcFactor = value;
                }
            }
        }
    }
}
