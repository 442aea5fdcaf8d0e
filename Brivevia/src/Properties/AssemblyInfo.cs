using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Brivevia.Tests")]
