namespace Elvarel.Infrastructure.Services.RexAndRetFileServices
{
    /// <summary>
    /// Name of the embedded ret template schema, and the units a ret file's channels map to.
    /// </summary>
    public static class SchemaNameConstant
    {
        public const string RETSchemaName = "Elvarel.Infrastructure.Services.RexAndRetFileServices.RetTemplate.xsd";
        public const string WavelengthUnit = RexUtilities.WavelengthUnitNm;
        public const string FrequencyUnit = RexUtilities.WavelengthUnitHp;
    }
}
