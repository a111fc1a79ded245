// Starts the game as the Unity player would and drives it from standard input, one line a frame
// (see README.md): `dotnet run --project examples/Host [name=value ...]`.
using System;

var host = new GameHost(args);
Console.WriteLine(host.Line("0"));
string line;
while (!host.Quit && (line = Console.ReadLine()) != null)
{
    string changed = host.Line(line);
    if (changed.Length > 0) Console.WriteLine(changed);
}
