namespace FenteVo.GUI
{
    /// <summary>
    /// GetSystemMetrics indexes.
    /// </summary>
    public enum SystemMetrics
    {
        SM_CYHSCROLL = 3
    }
}
