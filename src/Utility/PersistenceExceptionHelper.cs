/*
 * Holds one static flag shared across the whole application domain. It stays set until some caller
 * resets it.
 */
namespace Elvarel.Infrastructure.Utility
{
    public static class PersistenceExceptionHelper
    {
        private static bool _persistenceExceptionThrown;
        public static bool IsPersistenceExceptionThrown
        {
            get { return _persistenceExceptionThrown; }
            set { _persistenceExceptionThrown = value; }
        }
    }
}
