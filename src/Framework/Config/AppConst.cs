using System;
using Framework.Config;
using UnityEngine;

/// <summary>
/// The game's settings. The server address and port come from GAME_SERVER_ADDRESS and
/// GAME_SERVER_PORT (default this machine, 9000); the report webhook from GAME_FEISHU_WEBHOOK; the
/// launch config's address (a URL or a file path) from GAME_LAUNCH_CONFIG_URL.
/// </summary>
public static class AppConst
{
    public static string SocketAddress = Environment.GetEnvironmentVariable("GAME_SERVER_ADDRESS") ?? "127.0.0.1";
    public static int SocketPort = int.TryParse(Environment.GetEnvironmentVariable("GAME_SERVER_PORT"), out var port) ? port : 9000;
    public static string FeiShuWebhook = Environment.GetEnvironmentVariable("GAME_FEISHU_WEBHOOK");
    public static string LaunchConfigUrl = Environment.GetEnvironmentVariable("GAME_LAUNCH_CONFIG_URL");

    public static int Speed = 5;
    public static int RotationSpeed = 10;
    public static float AniIdleSpeed = 1f;
    public static float AniWalkSpeed = 1f;
    public static float cameraToTargetDistance = 6f;
    public static float cameraToTargetHeight = 5f;
    public static float MinDis = 0.2f;
    public static float MaxDis = 3f;
    public static float Gravity = 9.8f;
    public static Vector2 designScreenResolution = new Vector2(1080, 1920);

    public static NetType CurrentNetType()
    {
        return NetType.DEV;
    }
}
