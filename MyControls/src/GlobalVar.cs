namespace GalteZo.GlobalVar
{
    /// <summary>
    /// 全局常量
    /// </summary>
    public static class GlobalVar
    {
        /// <summary>
        /// 表格列设置文件路径的前后部分（启动目录 + 左 + 窗体名 + 表格名 + 右），
        /// 与 FrmSetCol 保存的文件（Config\DataGrid_窗体名表格名.xml）相同，MyDataGridView.SetCol 由此读回。
        /// </summary>
        public const string SARYPAMETERLEFT = "\\Config\\DataGrid_";
        public const string SARYPAMETERRIGHT = ".xml";
    }
}
