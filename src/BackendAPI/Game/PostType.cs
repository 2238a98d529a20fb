namespace BackendAPI.Game
{
    /// <summary>
    /// The kinds of post; the names are lower-cased into requests ("admin", "user").
    /// </summary>
    public enum PostType
    {
        Admin,
        User,
    }
}
