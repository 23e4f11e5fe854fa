/*
 * Models an instrument run as a graph of assays, tubes, a merged run profile and the run result,
 * and checks that its tube layout is consistent. Validate gathers every problem into one
 * ValidationResults instead of stopping at the first, routing each through AddResult so messages
 * are formatted invariantly and keyed to "Tubes". GetTubeByTubePosition finds tubes by their
 * Position value, not their list index, so the layout Validate checks decides whether each
 * position maps to exactly one tube. The Assays and Tubes lists are created with the object and
 * have no setter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Experiments.RunResult;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Security;

namespace Elvarel.ObjectModel.Experiments
{
    /// <summary>
    /// A run on the instrument: the assays with their samples, the tubes with their readings and the run profile used.
    /// </summary>
    [Serializable]
    public class Experiment : ObjectModelBase
    {
        public string Name { get; set; }

        public ExperimentStatus ExperimentStatus { get; set; }

        public ApplicationMode ApplicationMode { get; set; }

        public double ReactionVolume { get; set; }

        public RunProfile MergedRunProfile { get; set; }

        public List<Assay> Assays { get; } = new List<Assay>();

        /// <summary>
        /// List order is free; only the Position values matter to Validate and to
        /// GetTubeByTubePosition.
        /// </summary>
        public List<Tube> Tubes { get; } = new List<Tube>();

        public string RotorTypeName { get; set; }

        public string OperatorName { get; set; }

        public string Comment { get; set; }

        public string InstrumentSerialNumber { get; set; }

        public ExperimentRunResult RunResult { get; set; }

        public Tube GetTubeByTubePosition(int position)
        {
            // Returns null when no tube has the position and the first in list order when several
            // share it.
            return Tubes.FirstOrDefault(tube => tube.Position == position);
        }

        /// <summary>
        /// Checks that the parts fit together: the tubes hold positions 1 to Tubes.Count once each, and every
        /// acquisition has its acquisition setup key.
        /// </summary>
        public ValidationResults Validate()
        {
            var results = new ValidationResults();
            // Sorting the positions and comparing them with 1..Count catches gaps, duplicates and
            // out-of-range values in one test: 3,1,2 passes for three tubes, while 1,2,2 or 0,1,2
            // fail. With no tubes both sides are empty and the check passes.
            if (!Tubes.Select(tube => tube.Position).OrderBy(position => position).SequenceEqual(Enumerable.Range(1, Tubes.Count)))
            {
                AddResult(results, "Tubes", "The tube positions must run from 1 to {0}, each used once.", Tubes.Count);
            }

            // Reports each tube once, however many of its acquisitions lack a key; tubes without
            // acquisitions are never reported here.
            foreach (var tube in Tubes.Where(tube => tube.Acquisitions.Any(acquisition => acquisition.AcquisitionSetupKey == null)))
            {
                AddResult(results, "Tubes", "Tube {0} holds readings without an acquisition setup key.", tube.Position);
            }

            return results;
        }

        private void AddResult(ValidationResults results, string key, string format, params object[] args)
        {
            // The invariant culture keeps numbers in messages independent of the user's locale;
            // the two nulls leave the result's tag and validator unset.
            results.AddResult(new ValidationResult(string.Format(CultureInfo.InvariantCulture, format, args), this, key, null, null));
        }
    }
}
