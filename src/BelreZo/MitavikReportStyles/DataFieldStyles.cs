/*
 * Reuses the label styles but sets the font to not bold after the base constructor has run.
 */
namespace Elvarel.Infrastructure.BelreZo.MitavikReportStyles
{
    public class DataFieldStyles : LabelStyles
    {
        public DataFieldStyles()
        {
            Font.IsBold = false;
        }
    }
}
