/*
 * Declares an empty public class with no members and no attributes.
 */
namespace Elvarel.ObjectModel.Resources
{
    public class Messages
    {
    }
}
