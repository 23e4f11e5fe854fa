using System;
using Elvarel.Infrastructure.RawReportItems;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.Reporting.RawReportItems.Tablix
{
    /// <summary>
    /// table member for Tablix body under RowHierarchy
    /// </summary>
    [SerializableAttribute()]
    public class TablixMember
    {
        /// <summary>
        /// Members nest through TablixMembers and form a tree of any depth. Only that list is
        /// created in the constructor. Group, SortExpressions and TablixHeader start as null and
        /// must be null-checked.
        /// </summary>
        private readonly List<TablixMember> tablixMembers;
        private Group group;
        private SortExpressions sortExpressions;
        private TablixHeader tablixHeader;
        private bool fixedData;
        private string visibility;
        private bool hideIfNoRows;
        private string keepWithGroup;
        private bool repeatOnNewPage;
        private string dataElementName;
        private string dataElementOutput;
        private bool keepTogether;

        /// <summary>
        /// Bool fields start as false, and Visibility, KeepWithGroup and the data element strings
        /// start as null.
        /// </summary>
        public TablixMember()
        {
            this.tablixMembers = new List<TablixMember>();
        }

        public Group Group
        {
            get { return this.group; }
            set { this.group = value; }
        }

        public SortExpressions SortExpressions
        {
            get { return this.sortExpressions; }
            set { sortExpressions = value; }
        }

        /// <summary>
        /// Gets the list of TablixMember objects on the row
        /// </summary>
        public List<TablixMember> TablixMembers
        {
            get { return this.tablixMembers; }
        }

        /// <summary>
        /// Gets or sets the tablix header object
        /// </summary>
        public TablixHeader TablixHeader
        {
            get
            {
                return this.tablixHeader;
            }
            set
            {
                this.tablixHeader = value;
            }
        }

        /// <summary>
        /// Gets or sets whether the column header should repeat when new pages are needed
        /// </summary>
        public bool FixedData
        {
            get { return this.fixedData; }
            set { this.fixedData = value; }
        }

        /// <summary>
        /// Gets or sets the Visibility of the column
        /// </summary>
        public string Visibility
        {
            get { return this.visibility; }
            set { this.visibility = value; }
        }

        /// <summary>
        /// Gets or sets whether to hide the row if no rows show
        /// </summary>
        public bool HideIfNoRows
        {
            get { return this.hideIfNoRows; }
            set { this.hideIfNoRows = value; }
        }

        /// <summary>
        /// Gets or sets whether to keep the row or a group of rows together if cross a page
        /// </summary>
        public string KeepWithGroup
        {
            get { return this.keepWithGroup; }
            set { this.keepWithGroup = value; }
        }

        /// <summary>
        /// Gets or sets whether to repeat row when going to a new page
        /// </summary>
        public bool RepeatOnNewPage
        {
            get { return this.repeatOnNewPage; }
            set { this.repeatOnNewPage = value; }
        }

        /// <summary>
        /// Gets or sets the data element name
        /// </summary>
        public string DataElementName
        {
            get { return this.dataElementName; }
            set { this.dataElementName = value; }
        }
        
        /// <summary>
        /// Gets or sets data element output
        /// </summary>
        public string DataElementOutput
        {
            get { return this.dataElementOutput; }
            set { this.dataElementOutput = value; }
        }

        /// <summary>
        /// Gets or sets whether to keep group together on the same page 
        /// </summary>
        public bool KeepTogether
        {
            get { return this.keepTogether; }
            set { this.keepTogether = value; }
        }

        /// <summary>
        /// Should serialize tablix members
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeTablixMembers()
        {
            // Leaf members, which have no children, write no TablixMembers element.
            return this.TablixMembers.Count > 0;
        }

        /// <summary>
        /// Should Serializer group
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeGroup()
        {
            // A group that is null or whose name is empty or whitespace is left out of the output,
            // so unnamed groups are not written.
            return this.Group != null && !string.IsNullOrWhiteSpace(this.Group.Name);
        }

        /// <summary>
        /// Should Serializer sort expressions
        /// </summary>
        /// <returns></returns>
        public bool ShouldSerializeSortExpressions()
        {
            // Sort settings are written only when the container exists and its expression has a
            // non-empty Value. Direction alone does not cause output.
            return this.SortExpressions != null && !string.IsNullOrEmpty(this.SortExpressions.SortExpression.Value);
        }
    }
}
