using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace Elvarel.Infrastructure.Utility
{
    /// <summary>
    /// Provides utility methods used for generating names.
    /// </summary>
    public static class DefaultNameGenerator
    {
        /// <summary>
        /// Generates a default name for experiment given a name transfer object. The default name is built by picking all 
        /// the options specified in the name transfer object. 
        /// </summary>
        /// <param name="nameTO">The name transfer object.</param>
        /// <returns>A default name for an experiment based on the name generator settings.</returns>
        public static string GenerateDefaultExperimentName(NameGeneratorTO nameTO)
        {
            // nameTO must not be null; this first read would throw. When the worklist name is
            // chosen, it replaces every other option, and without a worklist the result is empty.
            if (nameTO.UseWorklistName)
            {
                if (nameTO.Worklist == null)
                {
                    return string.Empty;
                }

                return nameTO.Worklist.Name;
            }

            List<string> defaultName = new List<string>();
            
            // Add user defined string
            if (!string.IsNullOrEmpty(nameTO.UserDefinedString))
            {
                defaultName.Add(nameTO.UserDefinedString);
            }

            // Add short names for assays
            if (nameTO.UseShortAssayNames)
            {
                if (nameTO.Worklist != null)
                {
                    // Duplicates are removed and the rest sorted, so assay order in the worklist
                    // does not change the name: assays B, A, B give A, B. A null short name stays
                    // in the list and becomes an empty segment.
                    List<string> shortNames = nameTO.Worklist.WorklistAssays.Select(wa => wa.AssayProfileShortName).Distinct().ToList();   
                    shortNames.Sort();
                    defaultName.AddRange(shortNames);
                }
                else
                {
                    // Without a worklist, three placeholders are added: the resource text followed
                    // by 1, 2 and 3.
                    for (int i = 1; i < 4; i++)
                    {
                        defaultName.Add(Resources.Messages.DefaultNameGenerator_AssayShortName + i);
                    }
                }
            }

            // Add date
            if (nameTO.UseDate)
            {
                // Invariant culture keeps digits and separators the same whatever the operator's
                // regional settings.
                defaultName.Add(System.DateTime.Now.ToString(ThisAssembly.Strings.DefaultNameGenerator.DateFormatString, CultureInfo.InvariantCulture));
            }

            // Add time
            if (nameTO.UseTime)
            {
                defaultName.Add(System.DateTime.Now.ToString(ThisAssembly.Strings.DefaultNameGenerator.TimeFormatString, CultureInfo.InvariantCulture));
            }

            // Add operator name
            if (nameTO.UseOperatorName)
            {
                // Added even when null or empty, which then gives an empty segment between
                // delimiters.
                defaultName.Add(nameTO.OperatorName);
            }

            // Example: user string "Run" and assays A and B, with date, time and operator off,
            // give "Run", "A", "B" joined by the delimiter. With no option chosen the result is an
            // empty string.
            return string.Join(ThisAssembly.Strings.DefaultNameGenerator.DefaultNameDelimiter, defaultName);
        }

        /// <summary>
        /// Generates a default name for a worklist given a name transfer object. The default name is built by picking all
        /// the options specified in the name transfer object.
        /// </summary>
        /// <param name="nameTO">The name transfer object.</param>
        /// <returns>A default name for a worklist based on the name generator settings.</returns>
        public static string GenerateDefaultWorklistName(NameGeneratorTO nameTO)
        {
            // Same part order as the experiment name, without the worklist and assay parts; nameTO
            // must not be null.
            List<string> defaultName = new List<string>();

            // Add user defined string
            if (!string.IsNullOrEmpty(nameTO.UserDefinedString))
            {
                defaultName.Add(nameTO.UserDefinedString);
            }

            // Add date
            if (nameTO.UseDate)
            {
                defaultName.Add(System.DateTime.Now.ToString(ThisAssembly.Strings.DefaultNameGenerator.DateFormatString, CultureInfo.InvariantCulture));
            }

            // Add time
            if (nameTO.UseTime)
            {
                defaultName.Add(System.DateTime.Now.ToString(ThisAssembly.Strings.DefaultNameGenerator.TimeFormatString, CultureInfo.InvariantCulture));
            }

            // Add operator name
            if (nameTO.UseOperatorName)
            {
                defaultName.Add(nameTO.OperatorName);
            }

            return string.Join(ThisAssembly.Strings.DefaultNameGenerator.DefaultNameDelimiter, defaultName);
        }
    }
}
