/// <summary>
/// Two shared static flags that start false; nothing here resets them.
/// </summary>
public class GlobalScripts {
	public static bool checkonfail, checkonsuccess;
}
