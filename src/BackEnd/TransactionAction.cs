namespace BackEnd {
    /// <summary>
    /// None is the unset default that TransactionValue.AddParam rejects; the other names are the
    /// keys AddParam writes into the request form.
    /// </summary>
    public enum TransactionAction {
        None,
        Get,
        Put,
        Update,
        Delete,
    }
}
