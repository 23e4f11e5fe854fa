namespace Elvarel.Infrastructure.BelreZo.MitavikReportStyles
{
    public class LabelStyles : CommonStyles
    {
        public LabelStyles()
        {
            // Labels start bold; DataFieldStyles turns this off again.
            Font = new Font();
            Font.IsBold = true;
        }

        public Font Font { get; private set; }

        public string Text { get; set; }
    }
}
