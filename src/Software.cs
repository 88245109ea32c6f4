/*
 * Holds the description of one installable program, with up to two registry keys and version
 * fields.
 */
namespace Win11EasyConfig
{
    public class Software
    {
        public string SoftID;
        public string SoftName;
        public string Description;
        public bool IsInstalled;
        public string InstalledVersion; // 已安装版本
        public string ServerVersion; // 服务器上的版本
        public bool SilentInstall; // 静默安装（true：静默，false：有界面）
        public string RegKey;
        public string RegKey2;

        /// <summary>
        /// Leaves IsInstalled, InstalledVersion and ServerVersion at false and null, so they must
        /// be set after construction; RegKey2 defaults to null and Description to empty.
        /// </summary>
        public Software(string SoftID, string SoftName, string RegKey, string RegKey2 = null,
            bool SilentInstall = false, string Description = "")
        {
            this.SoftID = SoftID;
            this.SoftName = SoftName;
            this.Description = Description;
            this.SilentInstall = SilentInstall;
            this.RegKey = RegKey;
            this.RegKey2 = RegKey2;
        }
    }
}
