// Stand-in for the maker's application framework (Ralsatra.ApplicationFramework.Foundation.Model):
// bindable, deep-cloneable base classes of transfer and domain objects; transfer objects report validation errors.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Ralsatra.ApplicationFramework.Foundation.Model
{
    [Serializable]
    public class CloneBase
    {
        /// <summary>Deep copy of the whole object graph, without any reference sharing.</summary>
        public object Clone()
        {
            return DeepCopy(this, new Dictionary<object, object>(ReferenceComparer.Instance));
        }

        /// <summary>Deep copy without persistence identity; the objects here carry none, so it is a plain deep copy.</summary>
        public object CloneWithoutPersistenceInformation()
        {
            return Clone();
        }

        private static object DeepCopy(object source, IDictionary<object, object> copies)
        {
            if (source == null)
            {
                return null;
            }

            var type = source.GetType();
            if (type.IsPrimitive || type.IsEnum || source is string || source is decimal || source is DateTime
                || source is TimeSpan || source is Guid || source is Type || source is Delegate)
            {
                return source;
            }

            object copy;
            if (copies.TryGetValue(source, out copy))
            {
                return copy;
            }

            if (type.IsArray)
            {
                var array = (Array)source;
                var arrayCopy = (Array)array.Clone();
                copies[source] = arrayCopy;
                for (var index = 0; index < array.Length; index++)
                {
                    arrayCopy.SetValue(DeepCopy(array.GetValue(index), copies), index);
                }

                return arrayCopy;
            }

            copy = FormatterServices.GetUninitializedObject(type);
            copies[source] = copy;
            for (var current = type; current != null; current = current.BaseType)
            {
                foreach (var field in current.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var value = field.GetValue(source);
                    var isEventHandler = typeof(Delegate).IsAssignableFrom(field.FieldType) && field.IsDefined(typeof(NonSerializedAttribute), false);
                    field.SetValue(copy, isEventHandler ? null : DeepCopy(value, copies));
                }
            }

            return copy;
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }

    [Serializable]
    public class BindableBase : CloneBase, INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>Base of transfer objects; IDataErrorInfo reports the results of validating the object (null when none).</summary>
    [Serializable]
    public class TransferObjectBase : BindableBase, IDataErrorInfo
    {
        public string this[string columnName]
        {
            get { return JoinMessages(Validation.Validate(this).Where(r => r.Key == columnName)); }
        }

        string IDataErrorInfo.Error
        {
            get { return JoinMessages(Validation.Validate(this)); }
        }

        private static string JoinMessages(IEnumerable<ValidationResult> results)
        {
            var messages = results.Select(r => r.Message).ToList();
            return messages.Count == 0 ? null : string.Join(Environment.NewLine, messages);
        }
    }

    [Serializable]
    public class ObjectModelBase : BindableBase
    {
    }

    [Serializable]
    public class ValidationBase : ObjectModelBase
    {
    }
}
