using Table;

namespace Game.Script.Launcher.SelbeTor
{
    /// <summary>
    /// The setting tables the hub loaded.
    /// </summary>
    public static class TableData
    {
        public static CharacterModelConfigWare CharacterModelConfigs => Init.Tables.CharacterModelConfigs;

        public static EmotionConfigWare EmotionConfigs => Init.Tables.EmotionConfigs;

        public static EntityConfigWare EntityConfigs => Init.Tables.EntityConfigs;

        public static TextConfigWare TextConfigs => Init.Tables.TextConfigs;
    }
}
