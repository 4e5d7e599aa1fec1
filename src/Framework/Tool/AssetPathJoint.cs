using Game.Script.Launcher.SelbeTor;

namespace Framework.Tool
{
    public static class AssetPathJoint
    {
        /// <summary>
        /// Resources path of a character image; empty for a model the table does not know.
        /// </summary>
        public static string GetCharacterTextureAssetPath(int modelId, CharacterInfoAssetType type)
        {
            if (TableData.CharacterModelConfigs.Get(modelId) == null)
            {
                return string.Empty;
            }
            return $"Textures/Character/{modelId}/{type}";
        }
    }
}
