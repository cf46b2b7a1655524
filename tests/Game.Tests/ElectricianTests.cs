/*
 * Plays the car 2 electrician level stage by stage. A scanner spot comes first, then three
 * coloured wires that each must land on their own socket, then a screwdriver that takes four
 * screws out and puts them back, and finally the screw and bulb pick panels. The wire sockets
 * count in the PlayerPrefs key Wires; the screw panel opens once it reaches WireValue, and the key
 * is then deleted. Screw spots are chained through Screw_P_Collider2D, and the out and in chains
 * meet at one last screw carrying both Screw4 and Screw4End.
 */
using UnityEngine;
using Xunit;

/// <summary>The electrician (car 2) — scanner, wires, manual screws, bulbs.</summary>
public class ElectricianTests : EngineTest
{
	[Fact]
	public void ScannerOnItsSpotShowsTheWires()
	{
		MainCamera();
		ScannerScript scanner = Tool<ScannerScript>("Scanner", small: true);
		Scanner1 spot = Spot<Scanner1>(0, 0, small: true);
		spot.Scanner_Transform = scanner.gameObject;
		Hide(spot.Scanner1_P, spot.Electrical_Connnection_1, spot.Scanner2W);

		// The drop is taken at once: the scanner hides, the spot's collider turns off, and the
		// menu and score are hidden during the scan.
		Drag(scanner.gameObject, spot.transform.position);
		Assert.False(scanner.gameObject.activeSelf);
		Assert.True(spot.Scanner1_P.activeSelf);
		Assert.True(spot.Scanner2W.activeSelf);
		Assert.False(spot.MenuButton.activeSelf);
		Assert.False(spot.Score.activeSelf);
		Assert.False(spot.GetComponent<BoxCollider2D>().enabled);

		// Two seconds later the scan picture gives way to the first wire connection.
		Engine.Run(2f);
		Assert.False(spot.Scanner1_P.activeSelf);
		Assert.True(spot.Electrical_Connnection_1.activeSelf);
		AssertClean();
	}

	[Fact]
	public void WiresOnTheirSocketsOpenTheScrewStage()
	{
		MainCamera();
		Drag_TransformElectricWires green = Tool<Drag_TransformElectricWires>("G", -6, 3, small: true);
		// a and b hold the wire's home position, the same place Tool put it; a refused drop sends
		// it back there.
		green.a = -6; green.b = 3;
		Drag_TransformElectricWires2 red = Tool<Drag_TransformElectricWires2>("R", -6, 0, small: true);
		red.a = -6; red.b = 0;
		Drag_TransformElectricWires3 purple = Tool<Drag_TransformElectricWires3>("P", -6, -3, small: true);
		purple.a = -6; purple.b = -3;
		ElectricalPoint1 greenSocket = Spot<ElectricalPoint1, CapsuleCollider2D>(2, 3, small: true);
		greenSocket.GreenTransform = green.gameObject;
		ElectricalPoint2 redSocket = Spot<ElectricalPoint2, CapsuleCollider2D>(2, 0, small: true);
		redSocket.RedTransform = red.gameObject;
		ElectricalPoint3_1 purpleSocket = Spot<ElectricalPoint3_1, CapsuleCollider2D>(2, -3, small: true);
		purpleSocket.PurpleTransform = purple.gameObject;
		purpleSocket.WireValue = 3;
		Hide(greenSocket.G_Connected, redSocket.R_Connected, purpleSocket.P_Connected, purpleSocket.SccrewPannel, purpleSocket.MenuButton);
		PlayerPrefs.SetInt("Wires", 2); // left from an earlier round: the red socket clears it

		// A wire dropped on another colour's socket is not taken: it goes back to its place.
		Drag(red.gameObject, greenSocket.transform.position);
		// The refused drop still zeroes Wires, and the green socket keeps its collider for the
		// right wire.
		Assert.Equal(0, PlayerPrefs.GetInt("Wires"));
		Assert.Equal(new Vector3(-6, 0, 0), red.transform.position);
		Assert.True(greenSocket.GetComponent<CapsuleCollider2D>().enabled);

		Drag(green.gameObject, greenSocket.transform.position);
		Drag(red.gameObject, redSocket.transform.position);
		// Both connections finish within 2.5 seconds; Wires counts 2, short of WireValue 3.
		Engine.Run(2.5f);
		Assert.Equal(2, PlayerPrefs.GetInt("Wires"));
		Assert.True(greenSocket.G_Connected.activeSelf);
		Assert.True(redSocket.R_Connected.activeSelf);
		Assert.False(purpleSocket.SccrewPannel.activeSelf); // two wires of three open nothing

		// The third wire makes 3: the screw panel appears between 1.5 and 2.5 seconds after the
		// drop, and the Wires key is then gone.
		Drag(purple.gameObject, purpleSocket.transform.position);
		Engine.Run(1.5f);
		Assert.True(purpleSocket.P_Connected.activeSelf);
		Assert.False(purpleSocket.SccrewPannel.activeSelf);
		Engine.Run(1f);
		Assert.True(purpleSocket.SccrewPannel.activeSelf);
		Assert.True(purpleSocket.SccrewPannelW.activeSelf);
		Assert.False(purpleSocket.SccrewPannelGrey.activeSelf);
		Assert.False(purpleSocket.Electric_Wire_Connection1.activeSelf);
		Assert.True(purpleSocket.MenuButton.activeSelf);
		Assert.False(PlayerPrefs.HasKey("Wires"));
		AssertClean();
	}

	/// <summary>
	/// Uses the _2 wire scripts. Wires starts at 2, yet two wires do not open the panel, whereas
	/// adding to the stale value would have reached 4; these sockets count from zero.
	/// </summary>
	[Fact]
	public void Car2WiresCountFromZeroAfterAnUnfinishedRound()
	{
		MainCamera();
		Drag_TransformElectricWires_2 green = Tool<Drag_TransformElectricWires_2>("G1", -6, 3, small: true);
		green.a = -6; green.b = 3;
		Drag_TransformElectricWires2_2 red = Tool<Drag_TransformElectricWires2_2>("R1", -6, 0, small: true);
		red.a = -6; red.b = 0;
		Drag_TransformElectricWires3_2 purple = Tool<Drag_TransformElectricWires3_2>("P1", -6, -3, small: true);
		purple.a = -6; purple.b = -3;
		Spot<ElectricalPoint1_2, CapsuleCollider2D>(2, 3, small: true).GreenTransform = green.gameObject;
		Spot<ElectricalPoint2_2, CapsuleCollider2D>(2, 0, small: true).RedTransform = red.gameObject;
		ElectricalPoint3_2 purpleSocket = Spot<ElectricalPoint3_2, CapsuleCollider2D>(2, -3, small: true);
		purpleSocket.PurpleTransform = purple.gameObject;
		purpleSocket.WireValue = 3;
		Hide(purpleSocket.SccrewPannel);
		PlayerPrefs.SetInt("Wires", 2); // an earlier round left unfinished

		Drag(green.gameObject, new Vector3(2, 3, 0));
		Drag(red.gameObject, new Vector3(2, 0, 0));
		Engine.Run(2.5f);
		Assert.False(purpleSocket.SccrewPannel.activeSelf);
		Drag(purple.gameObject, purpleSocket.transform.position);
		Engine.Run(2.5f);
		Assert.True(purpleSocket.SccrewPannel.activeSelf);
		Assert.False(PlayerPrefs.HasKey("Wires"));
		AssertClean();
	}

	[Fact]
	public void ScrewsOutAndBackInEndTheLevel()
	{
		MainCamera();
		ScrewTransform driver = Tool<ScrewTransform>("Mannual_Screw", small: true);
		Car2_Task car = Place<Car2_Task>("Car2_Task");
		car.Screw = driver.gameObject;
		// Each screw's out and in spots share an x and differ a little in y; only the first of
		// each chain starts on.
		Screw1 screwOut1 = Spot<Screw1, PolygonCollider2D>(4.468994f, -1.972992f, small: true);
		Screw2 screwOut2 = Spot<Screw2, PolygonCollider2D>(5.534973f, -2.588013f, on: false, small: true);
		Screw3 screwOut3 = Spot<Screw3, PolygonCollider2D>(0.3200073f, -1.98999f, on: false, small: true);
		Screw4 lastScrew = Spot<Screw4, PolygonCollider2D>(2.5f, 0.5f, on: false, small: true);
		// Screw4End sits on the last screw's object and is disabled, so it runs only after the
		// removal chain enables it.
		Screw4End lastScrewIn = Engine.Blanks(lastScrew.gameObject.AddComponent<Screw4End>());
		Screw1End screwIn1 = Spot<Screw1End, PolygonCollider2D>(4.468994f, -2.170013f, small: true);
		Screw2End screwIn2 = Spot<Screw2End, PolygonCollider2D>(5.534973f, -2.809998f, on: false, small: true);
		Screw3End screwIn3 = Spot<Screw3End, PolygonCollider2D>(0.3200073f, -2.173004f, on: false, small: true);
		// Among the screw-in scripts only Screw1End starts enabled.
		lastScrewIn.enabled = screwIn2.enabled = screwIn3.enabled = false;
		screwOut1.Screw_P_Collider2D = screwOut2.gameObject;
		screwOut2.Screw_P_Collider2D = screwOut3.gameObject;
		screwOut3.Screw_P_Collider2D = lastScrew.gameObject;
		// Each in-spot points both its next collider and its next script at the following spot;
		// screwIn3 points at the last screw that both chains share.
		screwIn1.Screw_P_Collider2D = screwIn1.Screw2End_Script = screwIn2.gameObject;
		screwIn2.Screw_P_Collider2D = screwIn2.Screw2End_Script = screwIn3.gameObject;
		screwIn3.Screw_P_Collider2D = screwIn3.Screw4End_Script = lastScrew.gameObject;
		screwOut1.Screw_Transform = screwOut2.Screw_Transform = screwOut3.Screw_Transform = lastScrew.Screw_Transform = driver.gameObject;
		screwOut1.Screw_Object = screwOut2.Screw_Object = screwOut3.Screw_Object = lastScrew.Screw_Object = driver.gameObject;
		screwIn1.Screw_Transform = screwIn2.Screw_Transform = screwIn3.Screw_Transform = lastScrewIn.Screw_Transform = driver.gameObject;
		screwIn1.Screw_Object = screwIn2.Screw_Object = screwIn3.Screw_Object = lastScrewIn.Screw_Object = driver.gameObject;
		Hide(lastScrew.Hand_R, lastScrew.Button_R_Button, lastScrewIn.Stars, lastScrewIn.Character, lastScrewIn.CharacterEnd);

		// A screw can't go back in before the four are out: the screwdriver returns home.
		Drag(driver.gameObject, screwIn1.transform.position);
		// The refused drop leaves screwIn1's collider enabled, so nothing in the return chain is
		// used up.
		Engine.Run(2f);
		Assert.True(screwIn1.GetComponent<PolygonCollider2D>().enabled);
		Assert.Equal(Rest, driver.transform.position);

		// Each of the first three screws takes 1.6 seconds: its collider turns off and the driver
		// stays visible at that screw's position.
		foreach (MonoBehaviour bolt in new MonoBehaviour[] { screwOut1, screwOut2, screwOut3 })
		{
			Drag(driver.gameObject, bolt.transform.position);
			Engine.Run(1.6f);
			Assert.False(bolt.GetComponent<PolygonCollider2D>().enabled);
			Assert.True(driver.gameObject.activeSelf);
			Assert.Equal(bolt.transform.position, driver.transform.position);
		}
		// The fourth screw takes 3.6 seconds; it hides the driver, shows the right hand and
		// button, hides ScrewCover1 and enables Screw4End.
		Drag(driver.gameObject, lastScrew.transform.position);
		Engine.Run(3.6f);
		Assert.False(driver.gameObject.activeSelf);
		Assert.True(lastScrew.Hand_R.activeSelf);
		Assert.True(lastScrew.Button_R_Button.activeSelf);
		Assert.False(lastScrew.ScrewCover1.activeSelf);
		Assert.True(lastScrewIn.enabled);

		// The bulbs are changed; the second bulb brings the screwdriver back.
		car.Bulb_1();
		// After Bulb_1 the driver is active and back at Rest within one frame.
		Engine.Frame();
		Assert.True(driver.gameObject.activeSelf);
		Assert.Equal(Rest, driver.transform.position);

		// The screws go back in along the same kind of chain; the last one, now handled by
		// Screw4End, ends the level and hides ShowObjects, Score and MenuButton.
		foreach (MonoBehaviour bolt in new MonoBehaviour[] { screwIn1, screwIn2, screwIn3 })
		{
			Drag(driver.gameObject, bolt.transform.position);
			Engine.Run(1.6f);
			Assert.False(bolt.GetComponent<PolygonCollider2D>().enabled);
			Assert.True(driver.gameObject.activeSelf);
		}
		Drag(driver.gameObject, lastScrew.transform.position);
		Engine.Run(1.6f);
		Assert.False(driver.gameObject.activeSelf);
		Assert.True(lastScrewIn.Stars.activeSelf);
		Assert.True(lastScrewIn.Character.activeSelf);
		Assert.True(lastScrewIn.CharacterEnd.activeSelf);
		Assert.False(lastScrewIn.ShowObjects.activeSelf);
		Assert.False(lastScrewIn.Score.activeSelf);
		Assert.False(lastScrewIn.MenuButton.activeSelf);
		AssertClean();
	}

	/// <summary>
	/// Screw5 saves and shows index 4; Bulb4 saves index 3 for the front bulb; Bulb_6 saves index 5
	/// for the back bulb without touching the front key.
	/// </summary>
	[Fact]
	public void ScrewAndBulbsPickedAreSavedAndShown()
	{
		Car2_Task car = Place<Car2_Task>("Car2_Task");
		car.Selected = Six("Selected", false);
		car.NotSelected = Six("NotSelected", false);
		MannualScrewPlayerPref screws = Place<MannualScrewPlayerPref>("Screws");
		screws.Screw = Six("Screw", false);
		Bulb_PlayerPref1 front = Place<Bulb_PlayerPref1>("Bulbs");
		front.Bulb = Six("Bulb", false);
		Bulb_PlayerPref2 back = Place<Bulb_PlayerPref2>("Bulbs2");
		back.Bulb = Six("2Bulb", false);
		Hide(car.BulbPannel, car.BulbPannel_2, car.Button_L);
		Engine.Frame();

		// Opening the screw panel hides the screwdriver until a screw is picked, and the pick
		// brings it back 1.6 seconds later.
		car.ScrewPannel_Open();
		Assert.True(car.ScrewPannel.activeSelf);
		Assert.False(car.Screw.activeSelf);
		car.Screw5();
		Engine.Run(1.6f);
		Assert.Equal(Only(4), Keys("S_Screw"));
		Assert.Equal(new[] { 4 }, Shown(screws.Screw));
		Assert.True(car.Screw.activeSelf);
		Assert.False(car.ScrewPannel.activeSelf);

		// Bulb_B1 opens the front bulb panel and hides Button_R.
		car.Bulb_B1();
		Assert.True(car.BulbPannel.activeSelf);
		Assert.False(car.Button_R.activeSelf);
		car.Bulb4();
		Engine.Run(1.6f);
		Assert.Equal(Only(3), Keys("Bulb"));
		Assert.Equal(new[] { 3 }, Shown(front.Bulb));
		Assert.False(front.Bulb_Dummy.activeSelf);
		Assert.Equal(new[] { 3 }, Shown(car.Selected));
		// Selected and NotSelected split the six indexes: 3 is in one, and every other index is in
		// the other.
		Assert.Equal(new[] { 0, 1, 2, 4, 5 }, Shown(car.NotSelected));
		Assert.False(car.BulbPannel.activeSelf);
		Assert.True(car.Button_L.activeSelf);

		car.Bulb_B2();
		Assert.True(car.BulbPannel_2.activeSelf);
		car.Bulb_6();
		Engine.Run(1.6f);
		Assert.Equal(Only(5), Keys("2Bulb"));
		Assert.Equal(new[] { 5 }, Shown(back.Bulb));
		Assert.Equal(Only(3), Keys("Bulb"));
		Assert.False(car.BulbPannel_2.activeSelf);
		// After the back bulb the grey screw panel stays hidden.
		Assert.False(car.ScrewPannelGrey.activeSelf);
		AssertClean();
	}
}
