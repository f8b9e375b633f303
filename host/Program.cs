// Starts the game: the menu scene's first frame, then one command a line from standard input.
using System;

Game game = new Game();
Console.Write(game.Show());
string line;
while (!game.quit && (line = Console.ReadLine()) != null)
    Console.Write(game.Command(line));
