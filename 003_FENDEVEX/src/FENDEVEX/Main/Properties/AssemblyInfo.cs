using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("FENDEVEX")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Program.Tests")]
