// Stand-in for Enterprise Library's Validation Application Block (Microsoft.Practices.EnterpriseLibrary.Validation),
// which no package registry serves here: results of a validation.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    [Serializable]
    public class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> results = new List<ValidationResult>();

        public int Count
        {
            get { return results.Count; }
        }

        public bool IsValid
        {
            get { return results.Count == 0; }
        }

        public void AddResult(ValidationResult result)
        {
            results.Add(result);
        }

        public void AddAllResults(IEnumerable<ValidationResult> sourceValidationResults)
        {
            results.AddRange(sourceValidationResults);
        }

        public IEnumerator<ValidationResult> GetEnumerator()
        {
            return results.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    [Serializable]
    public class ValidationResult
    {
        public ValidationResult(string message, object target, string key, string tag, Validator validator)
        {
            Message = message;
            Target = target;
            Key = key;
            Tag = tag;
            Validator = validator;
        }

        public string Message { get; private set; }

        public object Target { get; private set; }

        public string Key { get; private set; }

        public string Tag { get; private set; }

        public Validator Validator { get; private set; }
    }

    public abstract class Validator
    {
    }
}
