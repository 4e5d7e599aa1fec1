using Framework.ECS;

namespace Game.Scripts.Entity
{
    /// <summary>
    /// What the head UI and the member panels show of a player: name, resident number, signature,
    /// mood and voice id.
    /// </summary>
    public class CharacterInfoCom : IComponent
    {
        public string name;
        public int gender;
        public string idStr;
        public string signature;
        public string emoji;
        public string emotionContent;
        public uint voiceId;

        public void Reset()
        {
            name = idStr = signature = emoji = emotionContent = string.Empty;
            gender = 0;
            voiceId = 0;
        }
    }
}
