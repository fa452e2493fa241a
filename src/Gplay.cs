/*
 * Reports the stored HighScore to the high-score leaderboard and ignores whether it succeeded.
 */
using UnityEngine;

public class Gplay
{
    public static void UploadScore()
    {
        Social.ReportScore(PlayerPrefs.GetInt("HighScore"), GPGSIds.leaderboard_high_score, (bool success) => { });
    }
}
