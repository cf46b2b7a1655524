using UnityEngine;

public class Select_Level : MonoBehaviour {
	/// <summary>
	/// Static so each shop intro can ask, as it hands over to the level panel, for its level's start
	/// to play on the next frame.
	/// </summary>
	public static bool StartAnim1;
	public static bool StartAnim2;
	public static bool StartAnim3;
	public static bool StartAnim4;
	public static bool StartAnim5;
	public static bool StartAnim6;
	public static bool StartAnim7;
	public GameObject Level1_Start;
	public GameObject Level2_Start;
	public GameObject Level3_Start;
	public GameObject Level4_Start;
	public GameObject Level5_Start;
	public GameObject Level6_Start;
	public GameObject Level7_Start;

	void Update()
	{
		// Each flag is cleared after one start, so the level starts again only when it is set again.
		if (StartAnim1) {
			Level1_Start.SetActive (true);
			StartAnim1 = false;
		}
		if (StartAnim2) {
			Level2_Start.SetActive (true);
			StartAnim2 = false;
		}
		if (StartAnim3) {
			Level3_Start.SetActive (true);
			StartAnim3 = false;
		}
		if (StartAnim4) {
			Level4_Start.SetActive (true);
			StartAnim4 = false;
		}
		if (StartAnim5) {
			Level5_Start.SetActive (true);
			StartAnim5 = false;
		}
		if (StartAnim6) {
			Level6_Start.SetActive (true);
			StartAnim6 = false;
		}
		if (StartAnim7) {
			Level7_Start.SetActive (true);
			StartAnim7 = false;
		}
	}
}
