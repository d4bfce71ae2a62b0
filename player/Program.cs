// Start: dotnet run --project player, then one command a line (see README.md).
using System;
using UnityEngine;

var player = new Player();
for (string line; !Engine.quitRequested && (line = Console.ReadLine()) != null;) player.Command(line);
