using UnityEngine.Android;

namespace Framework.Tool
{
    /// <summary>
    /// The system permissions voice chat and push need.
    /// </summary>
    public static class PermissionHelper
    {
        private const string PostNotifications = "android.permission.POST_NOTIFICATIONS";

        /// <summary>
        /// "1" when the microphone may be used, else "0".
        /// </summary>
        public static string CheckMic()
        {
            return Permission.HasUserAuthorizedPermission(Permission.Microphone) ? "1" : "0";
        }

        public static void CheckAndRequestMic()
        {
            if (!Permission.HasUserAuthorizedPermission(Permission.Microphone))
            {
                Permission.RequestUserPermission(Permission.Microphone);
            }
        }

        public static void CheckAndRequestPush()
        {
            if (!Permission.HasUserAuthorizedPermission(PostNotifications))
            {
                Permission.RequestUserPermission(PostNotifications);
            }
        }
    }
}
