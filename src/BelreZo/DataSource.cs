/*
 * Plain holders for describing report data: a DataSet refers to its data source only by the name
 * string and collects Field entries pairing a name with a data field, while DataSource, Parameter
 * and PrintMargins carry names, values or margin sizes.
 */
using System.Collections.Generic;

namespace Elvarel.Infrastructure.BelreZo
{
    public class DataSet
    {
        public DataSet (string name, string dataSourceName)
        {
            this.Name = name;
            this.DataSourceName = dataSourceName;
            // Fields has a private setter and is created here, so it is never null after
            // construction.
            this.Fields = new List<Field>();
        }

        public string Name { get; set; }
        
        public string DataSourceName { get; set; }

        public List<Field> Fields { get; private set; }

        /// <summary>
        /// No duplicate check is made: adding the same name twice appends two separate Field
        /// entries, and the new one is returned so the caller keeps a reference.
        /// </summary>
        public Field AddField(string name, string dataField)
        {
            Field f = new Field(){Name = name, DataField = dataField};
            Fields.Add(f);

            return f;
        }
    }

    public class DataSource
    {
        public DataSource (string name, string connectionProperty)
        {
            this.Name = name;
            this.ConnectionProperty = connectionProperty;
        }

        public string Name { get; set; }

        public string ConnectionProperty { get; set; }
    }

    public class Field
    {
        public string Name { get; set; }

        public string DataField { get; set; }
    }

    public class Parameter
    {
        public Parameter (string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name { get; set; }

        public string Value { get; set; }
    }
    
    /// <summary>
    /// An immutable value type whose default value has all four margins at 0.
    /// </summary>
    public struct PrintMargins
    {
        private readonly double left;
        private readonly double right;
        private readonly double top;
        private readonly double bottom;

        public double Left
        {
            get { return left; }
        }

        public double Right
        {
            get { return right; }
        }

        public double Top
        {
            get { return top; }
        }

        public double Bottom
        {
            get { return bottom; }
        }

        public PrintMargins(double margin)
        {
            this.left = this.right = this.top = this.bottom = margin;
        }

        /// <summary>
        /// For example, PrintMargins(1.0, 0.5) gives Left = Right = 1.0 and Top = Bottom = 0.5.
        /// </summary>
        public PrintMargins(double leftRight, double topBottom)
        {
            this.left = this.right = leftRight;
            this.top = this.bottom = topBottom;
        }

        /// <summary>
        /// The argument order is left, right, top, bottom, not the top-first clockwise order CSS
        /// uses.
        /// </summary>
        public PrintMargins(double left, double right, double top, double bottom)
        {
            this.left = left;
            this.right = right;
            this.top = top;
            this.bottom = bottom;
        }
    }
}
