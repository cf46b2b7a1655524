using UnityEngine;

/// <summary>
/// Posts the leaderboard total and reveals the achievements whose static flags the other scripts
/// raise, through Unity's Social API. TittleScreen raises LeaderBoard_Login once the player taps in.
/// </summary>
public class LeaderboardManager : MonoBehaviour {
	public static bool LeaderBoard_Login = false;

	// Update is called once per frame
	void Update () {
		if (LeaderBoard_Login) {
			Social.localUser.Authenticate ((bool success) => {
			});
			LeaderBoard_Login = false;
		}
	}

	public void postScore(int score)
	{
		Social.ReportScore (score, GPGSIds.leaderboard_high_score, (bool success) => {
		});
	}

	/// <summary>
	/// 8–10: the second, third and fourth mechanic bought; 11: a car assembled; 12: the welcome bonus.
	/// </summary>
	public void revealAcheivements()
	{
		if (PlayerPrefs_Characters.Achievement8) {
			Unlock (GPGSIds.achievement_pro_master);
		}
		if (PlayerPrefs_Characters.Achievement9) {
			Unlock (GPGSIds.achievement_veteran);
		}
		if (PlayerPrefs_Characters.Achievement10) {
			Unlock (GPGSIds.achievement_master_mechanic);
		}
		if (CarAssemblyTasks.Achievement11) {
			Unlock (GPGSIds.achievement_car_designer__builder);
		}
		if (MainMenu.Achievement12) {
			Unlock (GPGSIds.achievement_youre_welcome_mechanic);
		}
	}

	void Unlock(string id)
	{
		Social.ReportProgress (id, 100.0, (bool success) => {
		});
	}
}
