/// <summary>
/// Popup over the selected car in the world. Game.DeselectCar hides it.
/// </summary>
public class PopupCar : Popup
{
}
