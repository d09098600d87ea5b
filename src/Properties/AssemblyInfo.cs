using System.Runtime.CompilerServices;

// The tests (tests/welrizo.Tests) drive the program's internal classes (Protocol.Command, Datamodul, Helper).
[assembly: InternalsVisibleTo("welrizo.Tests")]
