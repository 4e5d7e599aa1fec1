/*
 * Records a single PlayerPlace value for an entity; Reset puts it back to Nil, the enum's first
 * member.
 */
using Framework.ECS;

namespace Game.Scripts.Entity
{
    //只要用于控制球过网之后带球过网的信息数据记录
    public class PlaceCom : IComponent
    {
        public enum PlayerPlace
        {
            Nil,
            FootBall,
            FootBallScope
        }

        public PlayerPlace CurPlayerPlace;

        public void Reset()
        {
            CurPlayerPlace = PlayerPlace.Nil;
        }
    }
}
