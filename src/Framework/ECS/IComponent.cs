/*
 * ECS component contract whose single member is a parameterless Reset.
 */
namespace Framework.ECS
{
    public interface IComponent
    {
        void Reset();
    }
}
