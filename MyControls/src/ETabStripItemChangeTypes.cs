namespace MyControls
{
    /// <summary>
    /// 更改原因
    /// </summary>
    public enum ETabStripItemChangeTypes
    {
        /// <summary>
        /// 增加节点
        /// </summary>
        Added,
        /// <summary>
        /// 删除节点
        /// </summary>
        Removed,
        /// <summary>
        /// 节点索引改变
        /// </summary>
        Changed,
        /// <summary>
        /// 当前选择的节点改变
        /// </summary>
        SelectionChanged
    }
}
