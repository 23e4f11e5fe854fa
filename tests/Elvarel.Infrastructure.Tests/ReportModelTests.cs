/*
 * Checks that the LIMS result model and the RDL report model serialize under the expected element
 * names and order, leave out blank or default values, and read back unchanged. The Write and Read
 * helpers wrap XmlSerializer and take optional extra types. The later tests check the layout
 * regions directly. Header, footer and body regions keep items in call order with a rising ZIndex.
 * A frozen table splits its width between fixed and relative columns. Border sides fall back to a
 * shared default. Each test builds its model in memory and inspects either the parsed XDocument or
 * the objects.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Elvarel.Infrastructure.BelreZo.MitavikReportItems;
using Elvarel.Infrastructure.BelreZo.MitavikReportRegions;
using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;
using Elvarel.Infrastructure.BelreZo.QiaReportStyles;
using Elvarel.Infrastructure.RawReportItems;
using Elvarel.Infrastructure.Reporting.RawReportItems;
using Elvarel.Infrastructure.Reporting.RawReportItems.Tablix;
using Elvarel.Infrastructure.Reporting.RawReportItems.TextBoxElements;
using Elvarel.Infrastructure.Services.LIMSExport.DataModel;
using Elvarel.Infrastructure.Services.LIMSExport.DataModel.FifthLevel;
using Elvarel.Infrastructure.Services.LIMSExport.DataModel.FourthLevel;
using Elvarel.Infrastructure.Services.LIMSExport.DataModel.SecondLevel;
using Elvarel.Infrastructure.Services.LIMSExport.DataModel.SixthLevel;
using Elvarel.Infrastructure.Services.LIMSExport.DataModel.ThirdLevel;
using Elvarel.ObjectModel.DataTypes;
using Xunit;
using Color = System.Drawing.Color;
using PointF = System.Drawing.PointF;
using RectangleF = System.Drawing.RectangleF;
using SizeF = System.Drawing.SizeF;
using RdlDataSet = Elvarel.Infrastructure.RawReportItems.DataSet;
using RdlField = Elvarel.Infrastructure.RawReportItems.Field;
using RdlImage = Elvarel.Infrastructure.RawReportItems.Image;
using RdlRectangle = Elvarel.Infrastructure.Reporting.RawReportItems.Rectangle;
using RdlTablix = Elvarel.Infrastructure.Reporting.RawReportItems.Tablix.Tablix;

namespace Elvarel.Infrastructure.Tests
{
    public class ReportModelTests
    {
        /// <summary>
        /// Every RDL element is written in this namespace, so element lookups in the report tests
        /// must qualify names with it, while attributes such as Name are read unqualified.
        /// </summary>
        private static readonly XNamespace Rdl = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition";

        /// <summary>
        /// Plugin payload subclasses that each add one property; XmlSerializer only accepts them in
        /// the base-typed plugin properties when they are passed as extra types.
        /// </summary>
        public class AssayData : PluginDataAssay { public string Kit { get; set; } }
        public class SampleData : PluginDataSample { public int Ct { get; set; } }
        public class TargetData : PluginDataTarget { public string Call { get; set; } }

        /// <summary>
        /// A new serializer is built on every call with the given extra types; writing to a
        /// StringWriter makes the XML declaration name UTF-16, and the read-back test compares
        /// these exact strings.
        /// </summary>
        private static string Write<T>(T value, params Type[] extraTypes)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T), extraTypes).Serialize(writer, value);
            return writer.ToString();
        }

        /// <summary>
        /// Counterpart of Write; it must be given the same extra types that were used to write
        /// derived plugin payloads so their elements can be mapped back to those classes.
        /// </summary>
        private static T Read<T>(string xml, params Type[] extraTypes) =>
            (T)new XmlSerializer(typeof(T), extraTypes).Deserialize(new StringReader(xml));

        // J13
        [Fact]
        public void LimsResultFileIsWrittenUnderItsDeclaredNamesAndReadBackEqual()
        {
            // Builds a file with one of each nested node; the Warnings, Samples, Targets and
            // AuditTrails wrappers are created empty and filled afterwards through their inner
            // lists.
            var file = new LIMSResultFile
            {
                Version = 1,
                Experiment = new ExperimentNode { Name = "Run-001", ExternalOrderID = "O-1", Warnings = new WarningNode() },
                Assay = new AssayNode { ProfileName = "HSV", PluginKey = new PluginVersionNode { Name = "P1" } },
                Samples = new SamplesNode(),
                AuditTrails = new AuditTrailsNode()
            };
            file.Experiment.Warnings.Warnings.Add("w1");
            var sample = new SampleNode { SampleId = "S1", OrderComment = "c", ControlType = ControlType.PositiveControl, Targets = new TargetsNode() };
            sample.Targets.Targets.Add(new TargetNode { Name = "HSV1", TubePosition = "3", TargetType = TargetType.QuantificationReference });
            file.Samples.Samples.Add(sample);
            file.AuditTrails.AuditTrails.Add(new AuditTrailNode { LogTime = "10:00", User = "u1" });

            string xml = Write(file);
            var root = XDocument.Parse(xml).Root;
            // The root and several members are written under names that differ from the class and
            // property names, so the assertions use the written names.
            Assert.Equal("ElvarelLimsResult", root.Name.LocalName);
            Assert.Equal("1", (string)root.Attribute("Version"));
            var experiment = root.Element("Experiment");
            // Element order is checked as well: ExternalOrderID appears as OrderID, ahead of
            // ExperimentName.
            Assert.Equal(new[] { "OrderID", "ExperimentName", "Warnings" }, experiment.Elements().Select(e => e.Name.LocalName));
            Assert.Equal("w1", (string)experiment.Element("Warnings").Element("Warning"));
            // Collects every leaf under Assay as name=value pairs, so ProfileName must come out as
            // AssayProfileName, the plugin key's Name as PluginName, and no other leaf may appear.
            Assert.Equal(new[] { "AssayProfileName=HSV", "PluginName=P1" }, root.Element("Assay").Descendants().Where(e => !e.HasElements).Select(e => e.Name.LocalName + "=" + e.Value));
            var sampleElement = root.Element("Samples").Element("Sample");
            Assert.Equal("c", (string)sampleElement.Element("Comment"));
            Assert.Equal("PositiveControl", (string)sampleElement.Element("ControlType"));
            Assert.Equal("HSV1", (string)sampleElement.Element("Targets").Element("Target").Element("TargetName"));
            Assert.Equal("10:00", (string)root.Element("AuditTrails").Element("AuditTrail").Element("Time"));

            var back = Read<LIMSResultFile>(xml);
            // Writing the read-back object must give the identical string, so any member that is
            // dropped or renamed on reading shows up as a difference.
            Assert.Equal(xml, Write(back));
            // The enum is written by its name and must parse back to the same member.
            Assert.Equal(TargetType.QuantificationReference, back.Samples.Samples[0].Targets.Targets[0].TargetType);
        }

        [Fact]
        public void PluginDataIsWrittenOnlyWhenItsTypeIsGivenAsExtraType()
        {
            var file = new LIMSResultFile { Assay = new AssayNode { PluginDataAssay = new AssayData { Kit = "K1" } }, Samples = new SamplesNode() };
            var sample = new SampleNode { PluginDataSample = new SampleData { Ct = 31 }, Targets = new TargetsNode() };
            sample.Targets.Targets.Add(new TargetNode { PluginDataTarget = new TargetData { Call = "pos" } });
            file.Samples.Samples.Add(sample);

            // Without extra types the serializer rejects the derived AssayData with an
            // InvalidOperationException. ToString covers the whole exception chain, so the type
            // name is found even if only an inner exception holds it.
            var error = Assert.Throws<InvalidOperationException>(() => Write(file));
            Assert.Contains("AssayData", error.ToString());

            // The same three types are passed for writing and reading, so each payload returns as
            // its derived class with its value intact.
            var extraTypes = new[] { typeof(AssayData), typeof(SampleData), typeof(TargetData) };
            var back = Read<LIMSResultFile>(Write(file, extraTypes), extraTypes);
            Assert.Equal("K1", Assert.IsType<AssayData>(back.Assay.PluginDataAssay).Kit);
            Assert.Equal(31, Assert.IsType<SampleData>(back.Samples.Samples[0].PluginDataSample).Ct);
            Assert.Equal("pos", Assert.IsType<TargetData>(back.Samples.Samples[0].Targets.Targets[0].PluginDataTarget).Call);
        }

        // J14
        [Fact]
        public void ReportWithLineDataSourceAndDataSetIsWrittenAsRdl()
        {
            // Minimal report: one line in the body, one data source and one data set that refers
            // to that source by the name Src1.
            var report = new Report();
            report.Body.ReportItems.Add(new Line("line1", "0in", "0in", "0in", "2in"));
            report.DataSources.Add(new DataSourceDescription("Src1"));
            var dataSet = new RdlDataSet("DS1", "Src1");
            dataSet.Fields.Add(new RdlField("SampleId", "SampleId"));
            report.DataSets.Add(dataSet);

            string xml = Write(report);
            var root = XDocument.Parse(xml).Root;
            Assert.Equal(Rdl + "Report", root.Name);
            var line = root.Element(Rdl + "Body").Element(Rdl + "ReportItems").Element(Rdl + "Line");
            Assert.Equal("line1", (string)line.Attribute("Name"));
            // The line's geometry must be written in exactly this sequence, followed by Style.
            Assert.Equal(new[] { "Top", "Left", "Height", "Width", "Style" }, line.Elements().Select(e => e.Name.LocalName));
            var source = root.Element(Rdl + "DataSources").Element(Rdl + "DataSource");
            // With only a name given, the data source is written with a SQL provider and an empty
            // connect string.
            Assert.Equal("SQL", (string)source.Element(Rdl + "ConnectionProperties").Element(Rdl + "DataProvider"));
            Assert.Equal("", (string)source.Element(Rdl + "ConnectionProperties").Element(Rdl + "ConnectString"));
            var set = root.Element(Rdl + "DataSets").Element(Rdl + "DataSet");
            Assert.Equal("Src1", (string)set.Element(Rdl + "Query").Element(Rdl + "DataSourceName"));
            Assert.Equal("SampleId", (string)set.Element(Rdl + "Fields").Element(Rdl + "Field").Element(Rdl + "DataField"));
            // No variables were added, so the Variables element must be left out rather than
            // written empty.
            Assert.Null(root.Element(Rdl + "Variables"));

            var back = Read<Report>(xml);
            Assert.Equal("line1", Assert.IsType<Line>(back.Body.ReportItems.Single()).Name);
            Assert.Equal("SampleId", back.DataSets.Single().Fields.Single().Name);
        }

        [Fact]
        public void BodyItemsLeaveOutBlankAndDefaultValues()
        {
            var report = new Report();
            // A Top of only whitespace is expected to be dropped like a missing value, while the
            // non-default ZIndex of 2 is kept.
            var textbox = new Textbox { Name = "tb1", Top = " ", Left = "0in", Height = "0.25in", Width = "2in", ZIndex = 2 };
            textbox.Paragraphs.Add(new Paragraph("=Fields!SampleId.Value"));
            // Whitespace background colour is dropped too, while the full border is written.
            textbox.Style.BackgroundColor = " ";
            textbox.Style.Border = new LineStyle("Black", "Solid", "1pt");
            // A rectangle with PageBreak "none" and no children should carry neither a PageBreak
            // nor a ReportItems element.
            var empty = new RdlRectangle("r0", "0in", "0in", "1in", "1in") { PageBreak = "none" };
            // A real break location is kept, and the nested image is written inside this
            // rectangle's ReportItems.
            var filled = new RdlRectangle("r1", "0in", "0in", "1in", "1in") { PageBreak = "End" };
            filled.ReportItems.Add(new RdlImage("img1", "0in", "0in", "1in", "1in"));
            var tablix = new RdlTablix("t1", "0in", "0in", "1in", "1in");
            // A group whose name is only whitespace is left out of its member; the named group
            // keeps its Name attribute.
            tablix.TablixRowHierarchy.TablixMembers.Add(new TablixMember { Group = new Group(" ") });
            tablix.TablixRowHierarchy.TablixMembers.Add(new TablixMember { Group = new Group("g1") });
            // A Line made without arguments is expected to write nothing but its Style element.
            report.Body.ReportItems.AddRange(new ReportItem[] { textbox, new Line(), empty, filled, tablix });

            var items = XDocument.Parse(Write(report)).Root.Element(Rdl + "Body").Element(Rdl + "ReportItems").Elements().ToList();
            Assert.Equal(new[] { "Textbox", "Line", "Rectangle", "Rectangle", "Tablix" }, items.Select(e => e.Name.LocalName));
            var tb = items[0];
            Assert.Null(tb.Element(Rdl + "Top"));
            Assert.Equal("2", (string)tb.Element(Rdl + "ZIndex"));
            Assert.Null(tb.Element(Rdl + "ActionInfo"));
            Assert.Equal("=Fields!SampleId.Value", (string)tb.Descendants(Rdl + "TextRun").Single().Element(Rdl + "Value"));
            Assert.Null(tb.Element(Rdl + "Style").Element(Rdl + "BackgroundColor"));
            Assert.Null(tb.Element(Rdl + "Style").Element(Rdl + "TopBorder"));
            // Only Color and Style are written in the Border; the 1pt width given to LineStyle
            // does not appear.
            Assert.Equal(new[] { "Color", "Style" }, tb.Element(Rdl + "Style").Element(Rdl + "Border").Elements().Select(e => e.Name.LocalName));
            Assert.DoesNotContain(items[1].Elements(), e => e.Name.LocalName != "Style");
            Assert.Null(items[2].Element(Rdl + "PageBreak"));
            Assert.Null(items[2].Element(Rdl + "ReportItems"));
            Assert.Equal("End", (string)items[3].Element(Rdl + "PageBreak").Element(Rdl + "BreakLocation"));
            var image = items[3].Element(Rdl + "ReportItems").Element(Rdl + "Image");
            // The image gets a Solid border style although none was set on it.
            Assert.Equal("Solid", (string)image.Element(Rdl + "Style").Element(Rdl + "Border").Element(Rdl + "Style"));
            Assert.Null(image.Element(Rdl + "ActionInfo"));
            Assert.Null(items[4].Element(Rdl + "TablixCorner"));
            var members = items[4].Element(Rdl + "TablixRowHierarchy").Element(Rdl + "TablixMembers").Elements().ToList();
            Assert.Null(members[0].Element(Rdl + "Group"));
            Assert.Equal("g1", (string)members[1].Element(Rdl + "Group").Attribute("Name"));
        }

        [Fact]
        public void ActionHoldsEitherAHyperlinkOrABookmarkLink()
        {
            var report = new Report();
            var textbox = new Textbox { Name = "tb1", Top = "0in", Left = "0in", Height = "1in", Width = "1in" };
            report.Body.ReportItems.Add(textbox);
            // The textbox already holds an ActionInfo with an action, so the action can be set
            // without constructing one.
            var action = textbox.ActionInfo.Actions.Action;

            action.Hyperlink = "http://x";
            // With only Hyperlink set, the round trip must keep it and leave BookmarkLink null.
            var back = ((Textbox)Read<Report>(Write(report)).Body.ReportItems.Single()).ActionInfo.Actions.Action;
            Assert.Equal("http://x", back.Hyperlink);
            Assert.Null(back.BookmarkLink);

            // Setting BookmarkLink on the same object clears Hyperlink, so the written action
            // holds only the bookmark.
            action.BookmarkLink = "b1";
            var element = XDocument.Parse(Write(report)).Descendants(Rdl + "Action").Single();
            Assert.Equal(new[] { "BookmarkLink" }, element.Elements().Select(e => e.Name.LocalName));
            Assert.Null(action.Hyperlink);
        }

        // J15
        [Fact]
        public void RegionsAddItemsWithTheirSizesAndARisingZIndex()
        {
            var header = new PageHeader();
            var footer = new PageFooter();
            var body = new BodyRegion();
            // The RectangleF (x 1, y 2, width 3, height 4) is split into Location (1, 2) and
            // Extent (3, 4).
            var image = header.AddImage(new RectangleF(1, 2, 3, 4), MIMEType.Png, "logo");
            // The numeric form takes x, y, width and height, so this field's Location.Y is 5; the
            // line below is placed at y 6 the same way.
            var field = header.AddDataField(1, 5, 3, 0.5, "=Fields!X.Value");
            var label = footer.AddLabel(new PointF(1, 1), new SizeF(2, 1), "Title");
            var rectangle = footer.AddRectangle(0, 0, 1, 1, Color.Red);
            var line = footer.AddLine(0, 6, 5, 0, Color.Black, 0.05, BorderStyle.Dashed);
            var table = body.AddTable(0, 0, 10, 5);
            // A page break keeps only a vertical position, YPos 3.5.
            var pageBreak = body.AddPageBreak(3.5);

            Assert.Equal(new MitavikReportItem[] { image, field }, header.Items);
            Assert.Equal(new MitavikReportItem[] { label, rectangle, line }, footer.Items);
            Assert.Equal(new MitavikReportItem[] { table, pageBreak }, body.Items);
            Assert.Equal(new PointF(1, 2), image.Location);
            Assert.Equal(new SizeF(3, 4), image.Extent);
            Assert.Equal(5f, field.Location.Y);
            Assert.Equal(6f, line.Location.Y);
            Assert.Equal(3.5f, pageBreak.YPos);
            // The ZIndex values must be distinct and rising across all three regions taken in
            // creation order, so numbering carries on from region to region rather than restarting
            // in each.
            var z = new MitavikReportItem[] { image, field, label, rectangle, line, table, pageBreak }.Select(i => i.ZIndex).ToList();
            Assert.Equal(z.Distinct().OrderBy(i => i), z);
        }

        [Fact]
        public void TableFreezesFixedWidthsThenRelativeSharesOfTheRest()
        {
            // Table width 10: fixed columns take 2 + 1 = 3, leaving 7 to split 1:3, so C gets 1.75
            // and D gets 5.25. After freezing, both relative columns report a fixed width.
            var table = new BodyRegion().AddTable(0, 0, 10, 5);
            table.AddColumnFixedWidth(2, "A", "=a");
            table.AddColumnFixedWidth(1, "B", "=b");
            var small = table.AddColumnRelativeWidth(1, "C", "=c");
            var large = table.AddColumnRelativeWidth(3, "D", "=d");
            table.FreezeColumnWidths();
            Assert.Equal(1.75, small.Width, 9);
            Assert.Equal(5.25, large.Width, 9);
            Assert.True(small.IsFixedWidth && large.IsFixedWidth);

            // Width 10 minus the fixed 2 and the fixed grouping 4 leaves 4, which the two relative
            // columns of weight 1 share as 2 each. Grouping columns take part in the split like
            // plain ones.
            var grouped = new BodyRegion().AddTable(0, 0, 10, 5);
            grouped.AddColumnFixedWidth(2, "A", "=a");
            var column = grouped.AddColumnRelativeWidth(1, "B", "=b");
            var outer = grouped.AddGroupingColumnRelativeWidth(1, "G", "=g", "=g");
            var inner = grouped.AddGroupingColumnFixedWidth(4, "H", "=h", "=h");
            grouped.FreezeColumnWidths();
            Assert.Equal(2.0, column.Width, 9);
            Assert.Equal(2.0, outer.Width, 9);
            Assert.Equal(4.0, inner.Width);

            // The fixed column uses the whole width of 3, yet both relative columns end at 0.5
            // instead of sharing nothing at 7:2.
            var full = new BodyRegion().AddTable(0, 0, 3, 5);
            full.AddColumnFixedWidth(3, "A", "=a");
            var squeezed = full.AddColumnRelativeWidth(7, "B", "=b");
            var group = full.AddGroupingColumnRelativeWidth(2, "G", "=g", "=g");
            full.FreezeColumnWidths();
            Assert.Equal(0.5, squeezed.Width);
            Assert.Equal(0.5, group.Width);
        }

        [Fact]
        public void BorderSidesInheritFromDefaultUntilSet()
        {
            // Default width 1 shows through on Right, which was never set, while Left returns its
            // own 2.
            var borders = new Borders();
            borders.Default.Width = 1;
            borders.Left.Width = 2;
            Assert.Equal(1, borders.Right.Width);
            Assert.Equal(2, borders.Left.Width);

            // With a border colour and width given, every side reports Blue, width 0.1 and Solid
            // style.
            var rectangle = new PageFooter().AddRectangle(0, 0, 1, 1, Color.Red, Color.Blue, 0.1);
            Assert.Equal(Color.Blue, rectangle.Style.Border.Top.Color);
            Assert.Equal(0.1, rectangle.Style.Border.Bottom.Width);
            Assert.Equal(BorderStyle.Solid, rectangle.Style.Border.Right.Style);
        }
    }
}
