// Stand-in for the platform's store billing (in-app purchases and their restore).
// Every purchase is answered unpaid and restore gives back nothing, unless a test sets mPaid.

using System;

public static class StoreService
{
    /// <summary>
    /// Set only by tests: purchases are then answered paid.
    /// </summary>
    public static bool mPaid = false;

    public static bool Purchase(string product)
    {
        Console.WriteLine("StoreService.Purchase " + product + (mPaid ? " paid" : " unpaid"));
        return mPaid;
    }

    public static string[] Restore()
    {
        Console.WriteLine("StoreService.Restore");
        return new string[0];
    }
}
