namespace S_MainExe
{
    /// <summary>
    /// WCF 服务状态改变
    /// </summary>
    public delegate void WcfChangeStateHandler(bool isRunning, string stateMessage);
}
