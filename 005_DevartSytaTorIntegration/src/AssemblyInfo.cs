using System.Reflection;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: ComVisible(false)]    
[assembly: AssemblyVersion("5.3.64.0")]
[assembly: AssemblyFileVersion("5.3.64.0")]
[assembly: AssemblyInformationalVersion("5.3.64.0")]
