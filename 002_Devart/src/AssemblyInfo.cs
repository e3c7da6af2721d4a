using System.Reflection;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("Shell.Wizard")]
[assembly: AssemblyDescription("Devart .NET Wizards")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("Shell.Wizard Components")]
[assembly: AssemblyDefaultAlias("Wizard.NET")]
[assembly: AssemblyCulture("")]        

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//

[assembly: AssemblyVersion("2.1.19.0")]
[assembly: AssemblyFileVersion("2.1.19.0")]

[assembly: System.CLSCompliant(true)]

[assembly: System.Resources.SatelliteContractVersion("2.1.19.0")]

[assembly: System.Runtime.InteropServices.ComVisible(false)]

[assembly: System.Reflection.AssemblyInformationalVersion("2.1.19.0")]
