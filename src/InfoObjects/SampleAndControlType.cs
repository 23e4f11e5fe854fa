/*
 * Lists the sample and control kinds, each tagged with resource keys in
 * ObjectModel.Resources.Messages that name its display text and, for most members, its acronym.
 */
using Ralsatra.ApplicationFramework.Internationalization;

namespace Elvarel.Infrastructure.InfoObjects
{
    /// <summary>
    /// Members take implicit values in declaration order (None = 0, Test = 1, and so on), so
    /// inserting or reordering members changes the numeric value of every later member.
    /// </summary>
    public enum SampleAndControlType
    {
        /// <summary>
        /// None is 0, the default, so an unassigned field of this type reads as None.
        /// </summary>
        [EnumDisplayName("Enum_ControlType_None_ctl", typeof(ObjectModel.Resources.Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_None_ctl")]
        None,

        /// <summary>
        /// Test is the only member with no acronym resource name, and it uses a sample-type key
        /// where the others use control-type keys.
        /// </summary>
        [EnumDisplayName("Enum_SampleType_Test_ctl", typeof(ObjectModel.Resources.Messages))]
        Test,

        [EnumDisplayName("Enum_ControlType_QuantificationStandard_ctl", typeof(ObjectModel.Resources.Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_QuantificationStandard_ctl")]
        QuantificationStandard,

        [EnumDisplayName("Enum_ControlType_NonTemplateControl_ctl", typeof(ObjectModel.Resources.Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_NonTemplateControl_ctl")]
        NonTemplateControl,

        [EnumDisplayName("Enum_ControlType_PositiveControl_ctl", typeof(ObjectModel.Resources.Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_PositiveControl_ctl")]
        PositiveControl,

        /// <summary>
        /// Member names and key names put the words in different orders: PositiveExtractionControl
        /// maps to ExtractionControlPositive keys, and the other extraction and full-process
        /// members follow the same pattern.
        /// </summary>
        [EnumDisplayName("Enum_ControlType_ExtractionControlPositive_ctl", typeof(ObjectModel.Resources.Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_ExtractionControlPositive_ctl")]
        PositiveExtractionControl,

        [EnumDisplayName("Enum_ControlType_ExtractionControlNegative_ctl", typeof(ObjectModel.Resources.Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_ExtractionControlNegative_ctl")]
        NegativeExtractionControl,

        [EnumDisplayName("Enum_ControlType_FullProcessControlPositive_ctl", typeof(ObjectModel.Resources.Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_FullProcessControlPositive_ctl")]
        PositiveFullProcessControl,

        [EnumDisplayName("Enum_ControlType_FullProcessControlNegative_ctl", typeof(ObjectModel.Resources.Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_FullProcessControlNegative_ctl")]
        NegativeFullProcessControl,

        [EnumDisplayName("Enum_ControlType_Calibrator_ctl", typeof(ObjectModel.Resources.Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_Calibrator_ctl")]
        Calibrator,

        [EnumDisplayName("Enum_ControlType_CutOffControl_ctl", typeof(ObjectModel.Resources.Messages), AcronymTranslationResourceName = "Enum_ControlType_Acronym_CutOffControl_ctl")]
        CutOffControl
    }
}
