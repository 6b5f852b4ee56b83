using System.Runtime.CompilerServices;

// The helpers' Init*Helper methods are internal; the tests set them up the way SingleWindowHelper does.
[assembly: InternalsVisibleTo("Tests")]
