// Stand-in for the maker's application framework (Ralsatra.ApplicationFramework.Internationalization):
// resource-backed message keys, messages formatted in a culture, enum display names and a tolerant formatter.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;

namespace Ralsatra.ApplicationFramework.Internationalization
{
    /// <summary>Names one resource string; its text is looked up when a message is shown.</summary>
    [Serializable]
    public sealed class MessageKey
    {
        public MessageKey(ResourceManager resourceManager, string resourceName, int messageId)
        {
            ResourceManager = resourceManager;
            Name = resourceName;
            Id = messageId;
        }

        public ResourceManager ResourceManager { get; private set; }

        /// <summary>The resource name.</summary>
        public string Name { get; private set; }

        public int Id { get; private set; }

        /// <summary>The resource text in the culture; the resource name when the resource is missing.</summary>
        public string GetText(CultureInfo culture)
        {
            string text = null;
            try
            {
                text = ResourceManager.GetString(Name, culture);
            }
            catch (MissingManifestResourceException)
            {
            }

            return text ?? Name;
        }

        public override string ToString()
        {
            return GetText(CultureInfo.CurrentUICulture);
        }
    }

    [Serializable]
    public abstract class RalsatraMessageBase
    {
        public abstract string ToString(CultureInfo culture);

        public string ToStringUI()
        {
            return ToString(CultureInfo.CurrentUICulture);
        }

        public override string ToString()
        {
            return ToStringUI();
        }

        public static implicit operator string(RalsatraMessageBase message)
        {
            return message == null ? null : message.ToStringUI();
        }
    }

    /// <summary>A key and its format arguments; an argument that is a MessageKey is shown as its text.</summary>
    [Serializable]
    public class RalsatraMessage : RalsatraMessageBase
    {
        public RalsatraMessage(MessageKey messageKey, params object[] args)
        {
            MessageKey = messageKey;
            Arguments = args ?? new object[0];
        }

        public MessageKey MessageKey { get; private set; }

        public object[] Arguments { get; private set; }

        public override string ToString(CultureInfo culture)
        {
            var args = Arguments.Select(a => a is MessageKey ? ((MessageKey)a).GetText(culture) : a).ToArray();
            return StringFormatter.Format(culture, MessageKey.GetText(culture), args);
        }
    }

    /// <summary>Several messages shown as one, one per line.</summary>
    [Serializable]
    public class CompositeRalsatraMessage : RalsatraMessageBase
    {
        private readonly List<RalsatraMessageBase> messages = new List<RalsatraMessageBase>();

        public IList<RalsatraMessageBase> Messages
        {
            get { return messages.AsReadOnly(); }
        }

        public void AppendMessage(RalsatraMessageBase message)
        {
            messages.Add(message);
        }

        public override string ToString(CultureInfo culture)
        {
            return string.Join(Environment.NewLine, messages.Select(m => m.ToString(culture)));
        }
    }

    /// <summary>An already localized text, shown as given.</summary>
    [Serializable]
    public class FixedValueRalsatraMessage : RalsatraMessageBase
    {
        public FixedValueRalsatraMessage(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }

        public override string ToString(CultureInfo culture)
        {
            return Text;
        }
    }

    /// <summary>Names the resource holding an enum value's display text; resourceType has a static ResourceManager.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EnumDisplayNameAttribute : Attribute
    {
        public EnumDisplayNameAttribute(string resourceName, Type resourceType)
        {
            ResourceName = resourceName;
            ResourceType = resourceType;
        }

        public string ResourceName { get; private set; }

        public Type ResourceType { get; private set; }

        public string AcronymTranslationResourceName { get; set; }

        /// <summary>The display text of an enum value: its attribute's resource, else the value's name.</summary>
        internal static RalsatraMessageBase Translate(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : field.GetCustomAttribute<EnumDisplayNameAttribute>();
            if (attribute == null)
            {
                return new FixedValueRalsatraMessage(value.ToString());
            }

            var property = attribute.ResourceType.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return new RalsatraMessage(new MessageKey((ResourceManager)property.GetValue(null), attribute.ResourceName, 0));
        }
    }

    public class EnumTranslation<TEnum>
    {
        public EnumTranslation(TEnum value, RalsatraMessageBase translation)
        {
            Value = value;
            Translation = translation;
        }

        public TEnum Value { get; private set; }

        public RalsatraMessageBase Translation { get; private set; }
    }

    public class EnumTranslator<TEnum> where TEnum : struct
    {
        public EnumTranslation<TEnum> Translate(TEnum value)
        {
            return new EnumTranslation<TEnum>(value, EnumDisplayNameAttribute.Translate((Enum)(object)value));
        }
    }

    public static class StringFormatter
    {
        private static readonly Regex Placeholder = new Regex(@"\{(\d+)");

        /// <summary>string.Format in the culture; missing arguments show as empty, a malformed format is returned as given.</summary>
        public static string Format(IFormatProvider provider, string format, params object[] args)
        {
            var needed = Placeholder.Matches(format).Cast<Match>().Select(m => int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) + 1).DefaultIfEmpty(0).Max();
            args = args ?? new object[0];
            var padded = args.Concat(Enumerable.Repeat((object)string.Empty, Math.Max(0, needed - args.Length))).ToArray();
            try
            {
                return string.Format(provider, format, padded);
            }
            catch (FormatException)
            {
                return format;
            }
        }
    }
}
