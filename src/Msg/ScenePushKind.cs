namespace Msg
{
    /// <summary>
    /// Values of ScenePush.Kind.
    /// </summary>
    public static class ScenePushKind
    {
        public const int AroundPlayers = 0;
        public const int AddPlayer = 1;
        public const int DelPlayer = 2;
        public const int PlayerUpdate = 3;
        public const int SownPlayer = 4;
        public const int SharePlayer = 5;
    }
}
