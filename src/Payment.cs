#region

using System.Collections.Generic;

#endregion

/// <summary>
/// The store products: each purchase type with its product id.
/// </summary>
public class Payment
{
    public PaymentState mType;
    public string mId;

    static List<Payment> mList = new List<Payment>
    {
        new Payment(PaymentState.AdvertisementOff, "advertisement_off"),
    };

    public Payment(PaymentState type, string id)
    {
        mType = type;
        mId = id;
    }

    /// <summary>
    /// Null when no product has this type.
    /// </summary>
    public static Payment Get(PaymentState type)
    {
        foreach (Payment payment in mList)
        {
            if (payment.mType == type)
                return payment;
        }
        return null;
    }
}
