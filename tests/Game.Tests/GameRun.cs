extern alias server;
using System;
using System.IO;
using Game.Script.Launcher.SelbeTor;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// The game as a player starts it: the server stand-in in this process on a free port, a data
    /// folder of its own, and the hub's object made as the first scene makes it; driven with the
    /// player's screen and input commands.
    /// </summary>
    public sealed class GameRun : IDisposable
    {
        public readonly server::GameServer.Server Server = new server::GameServer.Server();
        public readonly int Port;
        readonly string _dataDir = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));

        public GameRun()
        {
            Port = Server.Start();
            AppConst.SocketPort = Port;
            Engine.Reset();
            Engine.PersistentDataPath = _dataDir;
            Launch();
        }

        /// <summary>Starts the game again on the same data folder, as a new launch does.</summary>
        public void Launch()
        {
            Engine.Reset();
            new GameObject("Init").AddComponent<Init>();
        }

        public string Do(string command) => TextPlayer.Apply(command);

        public string Screen => TextPlayer.Screen();

        public bool Shows(string text, float seconds = 10) => TextPlayer.RunUntil(() => TextPlayer.Screen().Contains(text), seconds);

        public void Dispose()
        {
            Engine.Reset();
            Server.Stop();
            try { Directory.Delete(_dataDir, true); } catch (IOException) { }
        }
    }
}
