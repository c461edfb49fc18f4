// Stand-in for ClockStone's AudioController (a sound device, not rebuilt): it only records what
// plays and the category volumes.
using System.Collections.Generic;

public static class AudioController
{
	public static string Music { get; private set; }
	public static readonly List<string> Played = new List<string>();
	public static readonly Dictionary<string, float> CategoryVolumes = new Dictionary<string, float>();

	public static bool IsPlaying(string audioID) => Music == audioID;
	public static void StopMusic() => Music = null;
	public static void PlayMusic(string audioID, float volume, float delay, float startTime) => Music = audioID;
	public static void Play(string audioID) => Played.Add(audioID);
	public static void SetCategoryVolume(string name, float volume) => CategoryVolumes[name] = volume;
}
