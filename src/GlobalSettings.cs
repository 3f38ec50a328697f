/*
 * Process-wide sound and music switches, on by default until TitleManager loads saved preferences.
 */
using UnityEngine;

public static class GlobalSettings
{
	public static bool Audio = true;
	public static bool Music = true;
}
