// Starts the game in MainMenu and reads a player's commands, one a line, until the input ends or the game
// quits. An error in a command's scripts is printed, as the engine logs it, and the game goes on.
using System;
using UnityEngine;

Host.Start();
string line;
while (!Application.quitRequested && (line = Console.ReadLine()) != null)
{
    try
    {
        Host.Execute(line);
    }
    catch (Exception e)
    {
        Console.WriteLine("error: " + e.Message);
    }
}
