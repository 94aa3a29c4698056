/// <summary>
/// Holds a static flag that Example's "hand" argument sets to true.
/// </summary>
public class DragChuck
{
	public static bool isHand;
}
