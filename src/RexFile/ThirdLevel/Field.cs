/*
 * Represents one named field with a string value, a numeric type, and group and expand-parent
 * flags, serialized as Name, Value and Type elements. Only FieldName ignores null or empty input.
 * FieldValue, FieldType and Group store any differing value, so an empty value element replaces
 * the current value.
 */
using System;
using System.Xml.Serialization;
using System.Windows;

namespace Elvarel.Infrastructure.RexFile.ThirdLevel
{
    public class Field
    {
        private string _name;
        private string _fieldValue;
        private double _type;
        private string _group;
        private string _expandParent;
        public Field()
        {
            _name = String.Empty;
            _fieldValue = String.Empty;
            _type = 0;
            // Group defaults to Constants.XmlFalse and ExpandParent to Constants.XmlTrue, while
            // the type starts at 0.
            _group = Constants.XmlFalse;
            _expandParent = Constants.XmlTrue;
        }
        [XmlElement(ElementName = "Name")]
        public string FieldName
        {
            get { return _name; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    _name = value;
                }
            }
        }
        [XmlElement(ElementName = "Value")]
        public string FieldValue
        {
            get { return _fieldValue; }
            set
            {
                // The comparison only skips storing an equal string. Null and empty values still
                // pass and replace the current value.
                if (value != _fieldValue)
                {
                    _fieldValue = value;
                }
            }
        }

        [XmlElement(ElementName = "Type")]
        public double FieldType
        {
            get { return _type; }
            set
            {
                if (value != _type)
                {
                    _type = value;
                }
            }
        }
        public string Group
        {
            get { return _group; }
            set
            {
                if (value != _group)
                {
                    _group = value;
                }
            }
        }
        public string ExpandParent
        {
            get { return _expandParent; }
            set { _expandParent = value; }
        }
    } // Field
} // Elvarel.Infrastructure.RexFile.ThirdLevel
