using System;

/// <summary>
/// Starts the game at the menu and plays the player's commands from standard input, one a line,
/// until it ends.
/// </summary>
static class Program
{
	static void Main ()
	{
		Host.Start ();
		string line;
		while ((line = Console.ReadLine ()) != null)
			Host.Command (line);
	}
}
