/// <summary>
/// Facebook invitation panel. Nothing opens it yet; Interface finds it, and it starts hidden.
/// </summary>
public class PanelFacebook : Panel
{
}
