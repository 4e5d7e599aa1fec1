namespace Game.Scripts.Base
{
    /// <summary>
    /// Values of playerDSV.SceneStatus; BIG_SCENCE_ING (0) while the player is inside the space.
    /// </summary>
    public enum SceneStatus
    {
        BIG_SCENCE_ING = 0
    }
}
