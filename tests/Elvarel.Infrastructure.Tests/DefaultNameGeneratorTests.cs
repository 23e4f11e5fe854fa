/*
 * Exercises both name builders with a NameGeneratorTO whose flags choose the parts of the name.
 * With UseWorklistName the experiment name is just the worklist name, and empty without a
 * worklist. Otherwise the user string is joined with "_" to the assay short names, sorted and
 * without repeats, or to numbered placeholders taken from the Messages resource when there is no
 * worklist.
 */
using Elvarel.Infrastructure.Resources;
using Elvarel.Infrastructure.Utility;
using Elvarel.ObjectModel.Worklists;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    public class DefaultNameGeneratorTests
    {
        [Fact]
        public void BuildsNamesFromTheChosenParts()
        {
            var worklist = new Worklist { Name = "WL" };
            // The duplicate "B" and the reverse order show that short names are sorted and repeats
            // dropped, giving "Run_A_B" below.
            foreach (var shortName in new[] { "B", "A", "B" })
            {
                worklist.WorklistAssays.Add(new WorklistAssay { AssayProfileShortName = shortName });
            }

            var nameTO = new NameGeneratorTO { UseWorklistName = true, UseShortAssayNames = true, UserDefinedString = "Run", Worklist = worklist };
            Assert.Equal("WL", DefaultNameGenerator.GenerateDefaultExperimentName(nameTO));
            nameTO.Worklist = null;
            Assert.Equal("", DefaultNameGenerator.GenerateDefaultExperimentName(nameTO));

            nameTO.UseWorklistName = false;
            var assay = Messages.DefaultNameGenerator_AssayShortName;
            // Without a worklist, three numbered placeholders stand in for the assay names.
            Assert.Equal("Run_" + assay + "1_" + assay + "2_" + assay + "3", DefaultNameGenerator.GenerateDefaultExperimentName(nameTO));
            nameTO.Worklist = worklist;
            Assert.Equal("Run_A_B", DefaultNameGenerator.GenerateDefaultExperimentName(nameTO));

            // A TO with no flags and no user string yields an empty name from both builders.
            Assert.Equal("", DefaultNameGenerator.GenerateDefaultExperimentName(new NameGeneratorTO()));
            Assert.Equal("", DefaultNameGenerator.GenerateDefaultWorklistName(new NameGeneratorTO()));
            var dated = new NameGeneratorTO { UserDefinedString = "Run", UseDate = true, UseTime = true, UseOperatorName = true };
            // The date adds eight digits and the time four. The operator part adds nothing here,
            // which leaves only the trailing underscore.
            Assert.Matches(@"^Run_\d{8}_\d{4}_$", DefaultNameGenerator.GenerateDefaultWorklistName(dated));
        }
    }
}
