using System;

using Ralsatra.ApplicationFramework.Internationalization;

namespace Elvarel.Infrastructure.Utility
{
    /// <summary>
    /// This class Translates the role name
    /// </summary>
    public static class RoleNameTranslator
    {
        /// <summary>
        /// This method translates the role name
        /// </summary>
        /// <param name="roleName">Name of the role.</param>
        /// <returns>String</returns>
        public static string TranslateRoleName(string roleName)
        {
            var translator = new EnumTranslator<RoleName>();

            var translatedRoleName = string.Empty;

            // Input that does not parse as a RoleName, including null, gives an empty string.
            // Parsing is case-sensitive and also accepts numeric strings.
            if (Enum.TryParse<RoleName>(roleName, out var role))
            {
                //// Identify the role name and translate it
                translatedRoleName = translator.Translate(role).Translation.ToStringUI();
            }

            return translatedRoleName;
        }
    }
}
