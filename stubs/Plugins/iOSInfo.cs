// Stand-in for the iOS device query (outside code, not the game's): no such device here.
public class iOSInfo
{
	public static bool isIPadMini;
	public static bool isIPad4Gen;
}
