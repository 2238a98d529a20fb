namespace BackendAPI.Game
{
    /// <summary>
    /// A guild's goods; the names are sent as they stand or lower-cased, depending on the call.
    /// </summary>
    public enum goodsType
    {
        goods1,
        goods2,
        goods3,
        goods4,
        goods5,
        goods6,
        goods7,
        goods8,
        goods9,
        goods10,
    }
}
