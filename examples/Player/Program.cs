// The start: plays the part of the Unity player. It creates the hub's object as the first scene
// would, then runs the engine's frame loop with the text screen and input.
// Usage: Player [data folder]  (a second player started side by side takes its own data folder)
using System;
using Game.Script.Launcher.SelbeTor;
using UnityEngine;

if (args.Length > 0) Engine.PersistentDataPath = args[0];
new GameObject("Init").AddComponent<Init>();
TextPlayer.Run(Console.In, Console.Out);
