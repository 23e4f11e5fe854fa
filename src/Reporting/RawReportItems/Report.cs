/*
 * Models the root report definition that XmlSerializer reads and writes, under the namespace set
 * by XmlRoot. The constructor gives every property a default, so a new report serializes without
 * further setup. Each list is read-only and created once, so callers add to it in place. Lists are
 * written only when non-empty, through the ShouldSerialize methods. Body, Page and the string
 * properties have no such check.
 */
#define CODE_ANALYSIS
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Elvarel.Infrastructure.RawReportItems;

namespace Elvarel.Infrastructure.Reporting.RawReportItems
{
    [System.Serializable]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")]
    public class Report
    {
        private List<DataSourceDescription> dataSources;
        private List<DataSet> dataSets;
        private List<Variable> variables;
        private List<ReportParameter> reportParameters;
        private List<string> codeModules;
        private string author;
        private string description;
        private string code;
        private string width;
        private Body body;
        private Page page;
        private bool deferVariableEvaluation;
        private bool consumeContainerWhitespace;

        public Report()
        {
            // Because these defaults are non-null, Author and Description always appear in the
            // output unless set to null.
            Author = "Unknown";
            Description = "Unknown";
            // Default embedded Visual Basic code with two functions for report expressions.
            // BlankZero returns an empty string when the value is 0 and returns the value
            // otherwise. YesNo maps True to Yes and anything else to No. Lines are joined with CR
            // LF.
            Code = "Public Function BlankZero(ByVal Value As Decimal)\r\n    If Value = 0 Then\r\n        Return \"\"\r\n    End If\r\n    Return Value\r\nEnd Function\r\n\r\nPublic Function YesNo(ByVal Value As Boolean)\r\n    If Value = True Then\r\n        Return \"Yes\"\r\n    Else\r\n        Return \"No\"\r\n    End If\r\nEnd Function\r\n";
            Width = "10in";
            Body = new Body();
            Page = new Page();
            dataSources = new List<DataSourceDescription>();
            dataSets = new List<DataSet>();
            variables = new List<Variable>();
            reportParameters = new List<ReportParameter>();
            codeModules = new List<string>();
            // Both flags are booleans without a ShouldSerialize method, so both are always
            // written: false and true unless changed.
            DeferVariableEvaluation = false;
            ConsumeContainerWhitespace = true;
        }

        public string Author
        {
            get
            {
                return author;
            }
            set
            {
                author = value;
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        public string Code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }

        public string Width
        {
            get
            {
                return width;
            }
            set
            {
                width = value;
            }
        }

        public Body Body
        {
            get
            {
                return body;
            }
            set
            {
                body = value;
            }
        }

        public Page Page
        {
            get
            {
                return page;
            }
            set
            {
                page = value;
            }
        }

        /// <summary>
        /// Items are written as DataSource elements rather than under the DataSourceDescription
        /// type name.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem(ElementName = "DataSource")]
        public List<DataSourceDescription> DataSources
        {
            get { return dataSources; }
        }

        public List<DataSet> DataSets
        {
            get { return dataSets; }
        }

        public List<Variable> Variables
        {
            get { return variables; }
        }

        public List<ReportParameter> ReportParameters
        {
            get { return reportParameters; }
        }

        /// <summary>
        /// Each string becomes its own CodeModule element inside CodeModules.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem(ElementName = "CodeModule")]
        public List<string> CodeModules
        {
            get { return codeModules; }
        }

        public bool DeferVariableEvaluation
        {
            get { return deferVariableEvaluation; }
            set { deferVariableEvaluation = value; }
        }

        /// <summary>
        /// SuppressMessage is conditional on the CODE_ANALYSIS symbol. The define at the top of
        /// this file supplies that symbol, so the attribute is kept.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:IdentifiersShouldBeSpelledCorrectly", MessageId = "ConsumeContainerWhitespace", Justification = "JDO:Bug in FxCop. Whitespace cannot be declared as discrete term")]
        public bool ConsumeContainerWhitespace
        {
            get { return consumeContainerWhitespace; }
            set { consumeContainerWhitespace = value; }
        }

        /// <summary>
        /// XmlSerializer calls this by name before writing DataSources, and returning false for an
        /// empty list drops the element. The four methods below follow the same pattern.
        /// </summary>
        public bool ShouldSerializeDataSources()
        {
            return DataSources.Count > 0;
        }

        public bool ShouldSerializeDataSets()
        {
            return DataSets.Count > 0;
        }

        public bool ShouldSerializeVariables()
        {
            return Variables.Count > 0;
        }

        public bool ShouldSerializeReportParameters()
        {
            return ReportParameters.Count > 0;
        }

        public bool ShouldSerializeCodeModules()
        {
            return CodeModules.Count > 0;
        }
    }
}
