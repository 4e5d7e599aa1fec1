/*
 * Delegate type that receives one IEntity and returns nothing.
 */
namespace Framework.ECS
{
    public delegate void EntityComponentChanged(IEntity entity);
}
