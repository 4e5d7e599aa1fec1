namespace Framework.ECS
{
    /// <summary>
    /// A system that turns input and server messages into component data. Controllers tick before
    /// the behaviors.
    /// </summary>
    public abstract class BaseController : ISystem
    {
    }
}
