namespace Elvarel.Infrastructure.Services.RexAndRetFileServices
{
    public static class RexRetConstants
    {
        /// <summary>
        /// Separates the values of a curve; whitespace, so the importer's Split() reads them back.
        /// </summary>
        public const char FieldSeperatorCharacter = ' ';
    }
}
