/*
 * Logging contract whose one method takes a level and a message object.
 */
namespace Framework.Log
{
    public interface ILog
    {
        void Log(LogLevel level, object message);
    }
}
