/*
 * Builds a positioned data field. The base item gets the bounds and the kind name "DataField", and
 * the value is kept as the Text of a DataFieldStyles that callers can restyle but not replace.
 */
namespace Elvarel.Infrastructure.BelreZo.MitavikReportItems
{
    using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;

    public class MitavikReportDataField : MitavikReportItem
    {
        private DataFieldStyles style;

        public MitavikReportDataField(double left, double top, double width, double height, string value)
            : base(left, top, width, height, "DataField")
        {
            this.Style = new DataFieldStyles();
            this.Style.Text = value;
        }

        public DataFieldStyles Style
        {
            get { return this.style; }

            private set { this.style = value; }
        }
    }
}
