namespace BackendAPI.Game
{
    /// <summary>
    /// A post to send: its title and optional content, and the stored item it carries, named by
    /// table, row inDate and column.
    /// </summary>
    public class PostItem
    {
        public string Title;
        public string Content;
        public string TableName;
        public string RowInDate;
        public string Column;
    }
}
