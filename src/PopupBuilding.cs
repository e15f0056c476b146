/// <summary>
/// Popup over the selected building in the world. Game.DeselectBuilding and the building and
/// office panels hide it.
/// </summary>
public class PopupBuilding : Popup
{
}
