/// <summary>
/// Panel choosing a car for a service. Nothing opens it yet; Interface finds it, and it starts hidden.
/// </summary>
public class PanelCarChoose : Panel
{
}
