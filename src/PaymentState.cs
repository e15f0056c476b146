/// <summary>
/// Purchase types; Payment.Get looks up a store product id by this value.
/// </summary>
public enum PaymentState {
    AdvertisementOff,
}
