// Part of the game server stand-in: runs it as a console program until Ctrl-C.
using System;
using System.Threading;

var address = Environment.GetEnvironmentVariable("GAME_SERVER_ADDRESS") ?? "127.0.0.1";
var port = new GameServer.Server().Start(int.Parse(Environment.GetEnvironmentVariable("GAME_SERVER_PORT") ?? "9000"), address);
Console.WriteLine($"listening on {address}:{port}");
Thread.Sleep(Timeout.Infinite);
