/*
 * Checks that role names translate only when they parse exactly. Matching is case-sensitive and
 * the numeric form "0" also resolves to Administrator, while a lowercase or null name gives an
 * empty string instead of an error.
 */
using Elvarel.Infrastructure.Resources;
using Elvarel.Infrastructure.Utility;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    public class RoleNameTranslatorTests
    {
        [Fact]
        public void TranslatesParsableRoleNamesAndGivesEmptyOtherwise()
        {
            Assert.Equal(Roles.Administrator, RoleNameTranslator.TranslateRoleName("Administrator"));
            Assert.Equal(Roles.Administrator, RoleNameTranslator.TranslateRoleName("0"));
            Assert.Equal("", RoleNameTranslator.TranslateRoleName("administrator"));
            Assert.Equal("", RoleNameTranslator.TranslateRoleName(null));
        }
    }
}
