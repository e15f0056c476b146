/// <summary>
/// Two kinds of order, a client's or a sale; Client is 0.
/// </summary>
public enum OrderType {
    Client,
    Sale,
}
