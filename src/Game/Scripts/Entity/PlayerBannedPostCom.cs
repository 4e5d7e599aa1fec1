/*
 * Carries no data, so only its presence on an entity can matter.
 */
using Framework.ECS;

namespace Game.Scripts.Entity
{
    //玩家禁止参与足球游戏
    public class PlayerBannedPostCom : IComponent
    {
        public void Reset()
        {
        }
    }
}
