namespace OperClass
{
    /// <summary>
    /// 报文节点的写入方式。
    /// </summary>
    public enum InsertModeType
    {
        /// <summary>
        /// Values follow declaration order, 0 to 2, so reordering the members changes them.
        /// </summary>
        Insert_LastChild,   //在最后一个节点后新增
        Append,             //同 Insert_LastChild
        Update              //修改同名节点，没有则新增
    }
}
