/*
 * Holds one store app entry, with its package name, display name, category number and whether it
 * is handled automatically.
 */
namespace Win11EasyConfig
{
    public class StoreApp
    {
        public int LabelNum;
        public string Name;
        public string AppID;
        public bool AutoDeal;
        public string Description;
        
        /// <summary>
        /// 构建此对象
        /// </summary>
        /// <param name="AppID">应用商店应用包名</param>
        /// <param name="Name">应用名称（仅用于显示）</param>
        /// <param name="AutoDeal">true：由软件自动处理，false：触发应用商店，弹出提示框</param>
        /// <param name="LabelNum">分类</param>
        /// <param name="Description">描述文本</param>
        public StoreApp(int LabelNum, string AppID, string Name, string Description = null, bool AutoDeal = true) // 构建对象
        {
            this.LabelNum = LabelNum;
            this.Name = Name;
            this.AppID = AppID;
            this.Description = Description;
            this.AutoDeal = AutoDeal;
        }
    }
}
