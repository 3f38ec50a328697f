// Stand-in for the PlayerPrefsX script: a saved bool is the environment variable of its name, 1 or 0.
public static class PlayerPrefsX
{
	public static bool GetBool(string name, bool defaultValue) => System.Environment.GetEnvironmentVariable(name) is string value ? value == "1" : defaultValue;
}
