using Game.Script.Launcher.SelbeTor;

namespace Framework.Exceptions
{
    public static class ErrorCodeTable
    {
        /// <summary>
        /// The text of a server error code from the error-code table, or null if it has none.
        /// </summary>
        public static string GetMsg(int code)
        {
            return Init.NetTableData?.ErrorCodeWares.Get(code)?.msg;
        }
    }
}
