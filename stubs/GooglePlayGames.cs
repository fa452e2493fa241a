// A plain stand-in for the Google Play Games plug-in, printing what it would show.
using UnityEngine;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance = new();
        public void ShowLeaderboardUI(string id) { Debug.Log("ShowLeaderboardUI " + id); }
    }
}
