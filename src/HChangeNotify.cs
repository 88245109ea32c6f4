namespace Win11EasyConfig
{
    /// <summary>
    /// Events that SHChangeNotify reports to the shell, with the values that the Windows SDK gives them.
    /// </summary>
    public enum HChangeNotifyEventID
    {
        SHCNE_ASSOCCHANGED = 0x08000000 // 文件关联已更改
    }

    /// <summary>
    /// How SHChangeNotify reads its two item arguments.
    /// </summary>
    public enum HChangeNotifyFlags
    {
        SHCNF_IDLIST = 0x0000
    }
}
