/// <summary>
/// Holds a static flag that Example's "head" argument sets to true.
/// </summary>
public class Hits
{
	public static bool isHead;
}
