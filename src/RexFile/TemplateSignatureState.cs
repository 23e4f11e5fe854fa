/*
 * Wraps the template signature state enum in a static class of the same name.
 */
namespace Elvarel.Infrastructure.RexFile
{
    /// <summary>
    /// Values of SignatureInfo.TemplateSignatureState.
    /// </summary>
    public static class TemplateSignatureState
    {
        public enum TemplateSignatureStates
        {
            /// <summary>
            /// As the sole member it equals 0, so it is also the enum's default value.
            /// </summary>
            IsUnsigned
        }
    }
}
