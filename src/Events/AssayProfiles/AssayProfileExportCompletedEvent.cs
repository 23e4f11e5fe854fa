/*
 * Declares a completion event type for profile exports, bound to AssayProfileExportCompletedArgs;
 * it adds no members.
 */
namespace Elvarel.Infrastructure.Events.AssayProfiles;

using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

public class AssayProfileExportCompletedEvent : AsyncServiceCompletedEvent<AssayProfileExportCompletedArgs>
{
}
