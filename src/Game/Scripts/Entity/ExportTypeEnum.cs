namespace Game.Scripts.Entity
{
    /// <summary>
    /// EntityConfig ids of the entities created by type.
    /// </summary>
    public enum ExportTypeEnum
    {
        FoorBall = 3
    }
}
