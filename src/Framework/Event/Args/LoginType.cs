namespace Framework.Event.Args
{

    public enum LoginType
    {
        Unkown,
        VerityCode,//手机验证码
        Token,//断线重连
        /// <summary>
        /// Despite this note, the Guest type is used for the guest request in AccountManager.
        /// </summary>
        Guest//账号密码登录
    }
}
