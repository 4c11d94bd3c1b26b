using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("GlobalCommon")]
[assembly: AssemblyCopyright("Copyright (C) RENVAREL")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("LANRERIX.Tests")]
