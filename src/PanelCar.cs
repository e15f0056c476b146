/// <summary>
/// Panel of a car in the world. Nothing opens it yet; Interface finds it, and it starts hidden.
/// </summary>
public class PanelCar : Panel
{
}
