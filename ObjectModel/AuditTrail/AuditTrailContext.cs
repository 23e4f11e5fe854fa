/*
 * Declares an enum with no named members; its default value is zero.
 */
namespace Elvarel.ObjectModel.AuditTrail
{
    public enum AuditTrailContext
    {
    }
}
