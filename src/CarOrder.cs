/// <summary>
/// What a car in the game is for: a client's repair order or a car bought for sale. mCarView is the
/// car's look (see CarView), mClientView the client's portrait (see ClientView).
/// </summary>
public class CarOrder
{
    public OrderType mType;
    public int mCash;
    public int mPoints;
    public bool mVip;
    public int mClientView;
    public int[] mCarView;
}
