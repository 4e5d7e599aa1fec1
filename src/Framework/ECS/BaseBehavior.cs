namespace Framework.ECS
{
    /// <summary>
    /// A system that applies component data to the scene: moving, animating, showing.
    /// </summary>
    public abstract class BaseBehavior : ISystem
    {
    }
}
