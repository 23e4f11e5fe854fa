/*
 * Abstract base for run profile entries holding a display string and a virtual source of
 * acquisition setup keys. Entries that do not override AcquisitionSetupKeysOfEntry yield no keys;
 * the method is internal, so only code in this assembly can call or override it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Profiles.Assay.Run
{
    [Serializable]
    public abstract class RunProfileEntry : ObjectModelBase
    {
        /// <summary>
        /// The channels this entry acquires, as filled by RunProfile.FillShortAcquisitionNames.
        /// </summary>
        public string ShortAcquisitionNames { get; set; }

        internal virtual IEnumerable<AcquisitionSetupKey> AcquisitionSetupKeysOfEntry()
        {
            // The empty default lets RunProfile flatten every entry alike without checking its
            // kind.
            return Enumerable.Empty<AcquisitionSetupKey>();
        }
    }
}
