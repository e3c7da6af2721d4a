using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Devart.Tests")]
[assembly: InternalsVisibleTo("SqlServerExample")]
