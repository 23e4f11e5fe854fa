using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

[assembly: AssemblyCompany("RALSATRA BriraTo BV")]
[assembly: AssemblyProduct("Elvarel")]
[assembly: AssemblyCopyright("Copyright ©  2014, 2015, 2016")]
[assembly: AssemblyTrademark("Elvarel®")]

[assembly: AssemblyVersion("2.1.1.0")]
[assembly: AssemblyInformationalVersion("2.1.52.0")]
[assembly: AssemblyFileVersion("2.1.61.0")]
[assembly: AssemblyDescription("Elvarel is a member of the Identity Molecular Diagnostics Product group. The Elvarel system is a multiplex real-time PCR diagnostic system; consisting of the InnoPrep® DynaLyzer® IVD , Software and consumables.\r\nOperation of the Elvarel system in conjunction with the Orchid® InSitu System and Perseus® Software, provides a platform for multiplex identification of bacteria, viruses and amplifiable obligate intracellular nucleic acids. Following specimen collection and transport, target nucleic acids are extracted and purified from clinical samples using the Orchid InSitu System and Perseus software or, alternatively, manually using RALSATRA® extraction consumables. After preparing an amplification reaction mix containing a reference panel, the respective Elvarel assay-specific primer set, and mastermix, the extracts and amplification reaction mix are dispensed. The amplification reaction mix containing the extracted nucleic acids is then transferred to the Elvarel platform where DNA amplification and detection occurs in plastic capillary tubes.")]
[assembly: AssemblyTitle("")]

[assembly: ComVisible(false)]

[assembly: NeutralResourcesLanguage("en-US")]
