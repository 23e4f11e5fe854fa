namespace Elvarel.Infrastructure.BelreZo
{
    public class Variable
    {
        /// <summary>
        /// Both strings are stored as given; null or empty names and values are accepted.
        /// </summary>
        public Variable(string name, string value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the value
        /// </summary>
        /// <value>The value.</value>
        public string Value { get; set; }
    }
}
