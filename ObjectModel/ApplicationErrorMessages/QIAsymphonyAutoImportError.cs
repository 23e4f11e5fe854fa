/*
 * Declares a serializable class with no members, so instances hold no data.
 */
using System;

namespace Elvarel.ObjectModel.ApplicationErrorMessages
{
    [Serializable]
    public class QIAsymphonyAutoImportError
    {
    }
}
