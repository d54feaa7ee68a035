/*
 * Runs player commands from standard input until the input ends or the game quits.
 */
using System;
using UnityEngine;

Player.Start();
string line;
while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
{
	Player.Command(line);
}
