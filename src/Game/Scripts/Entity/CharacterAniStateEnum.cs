namespace Game.Scripts.Entity
{
    /// <summary>
    /// The action status of statusReq/statusPush: walking states, leaving and coming back, and the
    /// heart effect opening and closing.
    /// </summary>
    public enum CharacterAniStateEnum
    {
        idle = 0,
        run = 1,
        Leave = 2,
        Come = 3,
        WhirlOpen = 4,
        WhirlColse = 5
    }
}
