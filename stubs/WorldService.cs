// Stand-in for the game's world of cars: the street and the services that cars drive through,
// which this project does not hold. The host calls its members with the typed values
// (call /WorldService WorldService.METHOD TEXT); it makes the game's own Car and CarOrder from
// them and hands them to the interface as the world would, computing nothing of its own.
// It is built into the game's assembly, as it needs the game's classes.

using System;
using UnityEngine;

public class WorldService : MonoBehaviour
{
    /// <summary>
    /// A car arrives with its order and waits on the street. text: client or sale, cash, points,
    /// VIP (1 or 0), the client view, then the car view's eight numbers in CarElements order,
    /// as "client 1200 40 1 2 2 1 2 3 0 1 2 3".
    /// </summary>
    public void CarArrives(string text)
    {
        string[] words = text.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        int[] numbers = Read(words, 1, 12);
        if (numbers == null || (words[0] != "client" && words[0] != "sale"))
        {
            Console.WriteLine("error: cannot read the order " + text);
            return;
        }
        Arrive(new CarOrder { mType = words[0] == "client" ? OrderType.Client : OrderType.Sale, mCash = numbers[0], mPoints = numbers[1], mVip = numbers[2] == 1, mClientView = numbers[3], mCarView = numbers[4..] });
    }

    /// <summary>
    /// The services of the waiting car number text (from 0) are done: its finished panel shows.
    /// </summary>
    public void CarFinished(string text)
    {
        if (!int.TryParse(text, out int number) || number < 0 || number >= Street.mCarsNew.Count)
        {
            Console.WriteLine("error: no waiting car " + text);
            return;
        }
        Car car = Street.mCarsNew[number];
        if (car.mOrder.mType == OrderType.Client)
        {
            Interface.mPanelOrderFinished.Set(car);
            Interface.mPanelOrderFinished.Show();
        }
        else
        {
            Interface.mPanelSaleFinished.Set(car);
            Interface.mPanelSaleFinished.Show();
        }
    }

    /// <summary>
    /// A used car is offered for sale. text: the price, then the car view's eight numbers. A bought
    /// car arrives on the street as a sale.
    /// </summary>
    public void CarOffered(string text)
    {
        int[] numbers = Read(text.Split(' ', StringSplitOptions.RemoveEmptyEntries), 0, 9);
        if (numbers == null)
        {
            Console.WriteLine("error: cannot read the offer " + text);
            return;
        }
        CarOrder order = new CarOrder { mType = OrderType.Sale, mCash = numbers[0], mCarView = numbers[1..] };
        Interface.mPanelBuyCar.SetEvents(delegate { Player.SetCash(-order.mCash); Bought(order); },
            delegate { Player.SetDiamonds(-Helper.CalculateDiamonds(order.mCash)); Bought(order); },
            delegate { Interface.mPanelBuyCar.Hide(); });
        Interface.mPanelBuyCar.Show(order);
    }

    static void Bought(CarOrder order)
    {
        Interface.mPanelBuyCar.Hide();
        Arrive(order);
    }

    static void Arrive(CarOrder order)
    {
        Car car = new GameObject("Car").AddComponent<Car>();
        car.mOrder = order;
        Street.mCarsNew.Add(car);
        Interface.SetQueue();
    }

    /// <summary>
    /// The count numbers in words from index from on, or null when there are not exactly these.
    /// </summary>
    static int[] Read(string[] words, int from, int count)
    {
        int[] numbers = new int[count];
        if (words.Length != from + count)
            return null;
        for (int i = 0; i < count; i++)
        {
            if (!int.TryParse(words[from + i], out numbers[i]))
                return null;
        }
        return numbers;
    }
}
