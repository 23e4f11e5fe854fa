// Stand-in for Enterprise Library's Validation Application Block (Microsoft.Practices.EnterpriseLibrary.Validation),
// which no package registry serves here: results of a validation, the attribute validators src uses and
// Validation.Validate, which runs them and the self-validation methods.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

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
            Key = key;
        }

        public string Message { get; private set; }

        public string Key { get; private set; }
    }

    public abstract class Validator
    {
    }

    public static class Validation
    {
        /// <summary>
        /// Validates the target as its runtime type: each null [NotNullValidator] property gives a result keyed by the
        /// property name, then each [SelfValidation] method of a [HasSelfValidation] type adds its results.
        /// </summary>
        public static ValidationResults Validate(object target)
        {
            var results = new ValidationResults();
            Type type = target.GetType();
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var notNull = (NotNullValidatorAttribute)Attribute.GetCustomAttribute(property, typeof(NotNullValidatorAttribute), true);
                if (notNull != null && property.GetValue(target, null) == null)
                {
                    results.AddResult(new ValidationResult(notNull.GetMessage(), target, property.Name, null, null));
                }
            }

            if (type.IsDefined(typeof(HasSelfValidationAttribute), false))
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (method.IsDefined(typeof(SelfValidationAttribute), true))
                    {
                        method.Invoke(target, new object[] { results });
                    }
                }
            }

            return results;
        }
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class HasSelfValidationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    public sealed class SelfValidationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NotNullValidatorAttribute : Attribute
    {
        public string MessageTemplateResourceName { get; set; }

        public Type MessageTemplateResourceType { get; set; }

        /// <summary>The text of the resource, read through the resource class's static ResourceManager; while that
        /// resource is missing, the resource name itself.</summary>
        internal string GetMessage()
        {
            PropertyInfo managerProperty = MessageTemplateResourceType?.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                var manager = (ResourceManager)managerProperty?.GetValue(null, null);
                return manager?.GetString(MessageTemplateResourceName) ?? MessageTemplateResourceName;
            }
            catch (MissingManifestResourceException)
            {
                return MessageTemplateResourceName;
            }
        }
    }
}
