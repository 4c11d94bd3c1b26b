using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("LANRERIX")]
[assembly: AssemblyDescription("Touch panel controller configuration utility")]
[assembly: AssemblyProduct("LANRERIX")]
[assembly: AssemblyCopyright("Copyright (C) RENVAREL")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
