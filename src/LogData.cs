/// <summary>
/// Holds one log entry's time, type, message and stack trace as strings.
/// </summary>
public struct LogData
{
    public string time;
    public string type;
    public string message;
    public string stackTrace;
}
