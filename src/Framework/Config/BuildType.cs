/*
 * Declares the BuildType values RELEASE and DEBUG in Framework.Config.
 */
namespace Framework.Config
{
    public enum BuildType
    {
        RELEASE,
        DEBUG
    }
}
