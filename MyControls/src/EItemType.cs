namespace MyControls
{

    /// <summary>
    /// 枚举--菜单项类型
    /// </summary>
    public enum EItemType
    {
        /// <summary>
        /// 打开应用程序
        /// </summary>
        Application,

        /// <summary>
        /// 打开目录
        /// </summary>
        Directory,

        /// <summary>
        /// 运行exe文件
        /// </summary>
        Exe,

        /// <summary>
        /// 一级菜单
        /// </summary>
        Menu,

        /// <summary>
        /// 显示一级菜单（菜单项）
        /// </summary>
        None,

        /// <summary>
        /// 系统功能
        /// </summary>
        System
    }

}
