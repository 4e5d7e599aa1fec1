/*
 * Login results: a success says whether a character must still be created, and a failure carries
 * the login type and an error code. Neither clears its fields on recycle.
 */
namespace Framework.Event.Args
{
    public class LoginEvent : BaseEventArgs
    {
        public bool isNeedCreate;
        public LoginType LoginType;

        public override void OnRecycle()
        {
        }
    }

    public class LoginFailEvent : BaseEventArgs
    {
        public LoginType LoginType;
        public int ErrorCode;

        public LoginFailEvent(LoginType loginType, int errorCode)
        {
            LoginType = loginType;
            ErrorCode = errorCode;
        }

        public override void OnRecycle()
        {
        }
    }
}
