/*
 * Wraps a name string and checks it. Validate returns empty results for a usable name and one
 * error keyed to "Name" when the name is null, empty or whitespace only, such as "   ".
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.DataTypes
{
    [Serializable]
    public class AssayParameterSetName : ObjectModelBase
    {
        public string Name { get; set; }

        public ValidationResults Validate()
        {
            var results = new ValidationResults();
            if (string.IsNullOrWhiteSpace(Name))
            {
                results.AddResult(new ValidationResult("The assay parameter set name must not be empty.", this, "Name", null, null));
            }

            return results;
        }
    }
}
