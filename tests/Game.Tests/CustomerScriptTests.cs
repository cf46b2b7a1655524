/*
 * Covers how a shop's start button brings a customer in, and how CustomerScript runs the timed
 * dialogue, Ok and Skip. Customer rigs the script onto the start script's Characters object,
 * shares the start script's task popup, and hides everything the dialogue is expected to show. A
 * test then starts a shop and runs the clock, asserting which dialogue, animation and popup is
 * active at given times. The Rig helpers come from the CustomerTests declaration that shares this
 * partial class.
 */
using UnityEngine;
using Xunit;

/// <summary>A shop's start button brings the customer in; CustomerScript's dialogue, Ok and Skip.</summary>
public partial class CustomerTests
{
	/// <summary>CustomerScript on the characters a start script brings in, sharing its task popup.</summary>
	static CustomerScript Customer(GameObject characters, GameObject taskToPerform)
	{
		// Characters are hidden first, so a later check on them shows that the start button
		// brought them in.
		characters.SetActive(false);
		CustomerScript customer = Rig<CustomerScript>(characters);
		// Character_Anim is rigged on the script's character object so that Skip can be seen
		// disabling it.
		Rig<Character_Anim>(customer.CharacterScript);
		customer.TaskToPerform = taskToPerform;
		// Each object the dialogue or the job later shows starts hidden.
		Hide(taskToPerform, customer.TaskToPerform5, customer.Dialogs[0], customer.OwnerDialogs[0],
			customer.Show_Objects, customer.TS_Car, customer.Lifter_Transform, customer.MenuButton, customer.Score, customer.BG2);
		return customer;
	}

	static CustomerScript TyreCustomerIn()
	{
		TyreShop shop = Rig<TyreShop>();
		CustomerScript customer = Customer(shop.Characters, shop.TaskToPerform);
		// A short run before the button lets the scripts start first; seven seconds afterwards the
		// characters are in.
		Engine.Run(0.1f);
		shop.Start_Button();
		Engine.Run(7f);
		Assert.True(shop.Characters.activeSelf);
		return customer;
	}

	[Fact]
	public void TyreCustomerTalksAndOkStartsTheJob()
	{
		CustomerScript customer = TyreCustomerIn();
		// Five seconds after entry the first customer talks (talk2). At about nine seconds the
		// owner answers, and at about thirteen the task popup shows.
		Engine.Run(5f);
		Assert.True(customer.Dialogs[0].activeSelf);
		Assert.True(customer.Customer[0].GetComponent<Animation>().IsPlaying("talk2"));
		Engine.Run(4f);
		Assert.False(customer.Dialogs[0].activeSelf);
		Assert.True(customer.OwnerDialogs[0].activeSelf);
		Assert.False(customer.TaskToPerform.activeSelf);
		Engine.Run(4f);
		Assert.True(customer.TaskToPerform.activeSelf);

		// Ok sets the static back-key flag and starts PopupClose, and the popup closes within 0.7
		// s.
		customer.Ok();
		Assert.True(Car1_Task.Back_Key_Functionality);
		Assert.True(customer.TaskToPerformAnim.GetComponent<Animation>().IsPlaying("PopupClose"));
		Engine.Run(0.7f);
		Assert.False(customer.TaskToPerform.activeSelf);
		// Three seconds later the job objects are all on, and BG1 and BW are off.
		Engine.Run(3f);
		Assert.All(new[] { customer.TS_Car, customer.Lifter_Transform, customer.MenuButton, customer.Score, customer.Show_Objects, customer.BG2 },
			o => Assert.True(o.activeSelf));
		Assert.False(customer.BG1.activeSelf);
		Assert.False(customer.BW.activeSelf);
		AssertClean();
	}

	[Fact]
	public void SkipJumpsToTheTaskPopup()
	{
		CustomerScript customer = TyreCustomerIn();
		// Skip shows the popup at once, hides its own button and disables the character animation;
		// fifteen seconds later no dialogue has come back.
		customer.Skip();
		Assert.True(customer.TaskToPerform.activeSelf);
		Assert.False(customer.Skip_Button.activeSelf);
		Assert.False(customer.CharacterScript.GetComponent<Character_Anim>().enabled);
		Engine.Run(15f);
		Assert.False(customer.Dialogs[0].activeSelf);
		Assert.False(customer.OwnerDialogs[0].activeSelf);
		Assert.True(customer.TaskToPerform.activeSelf);
		AssertClean();
	}

	[Fact]
	public void DentingCustomerIsTheOneWhoTalks()
	{
		Car1Enter enter = Rig<Car1Enter>();
		CustomerScript customer = Customer(enter.Characters, enter.TaskToPerform);
		Engine.Run(0.1f);
		enter.Denting_Start_Button();
		// The denting customer is index 3 (idle1, with popup 5), while customer 0 plays nothing.
		Engine.Run(20f);
		Assert.True(customer.TaskToPerform5.activeSelf);
		Assert.True(customer.Customer[3].GetComponent<Animation>().IsPlaying("idle1"));
		Assert.False(customer.Customer[0].GetComponent<Animation>().isPlaying);
		AssertClean();
	}

	/// <summary>A Car1Enter shop started by its button, run until its customer's task step has shown the popup.</summary>
	static CustomerScript AtTheTaskStep(System.Action<Car1Enter> startButton)
	{
		Car1Enter enter = Rig<Car1Enter>();
		CustomerScript customer = Customer(enter.Characters, enter.TaskToPerform);
		// The second and third popups and their show objects start hidden, so each dialogue can be
		// seen opening its own.
		Hide(customer.TaskToPerform2, customer.TaskToPerform3, customer.Show_Objects2, customer.Show_Objects3);
		Engine.Run(0.1f);
		startButton(enter);
		// Twenty seconds after the start button the customer has reached the task step.
		Engine.Run(20f);
		return customer;
	}

	[Fact]
	public void ChassisDialogStopsAtSkipAndOk()
	{
		CustomerScript customer = AtTheTaskStep(enter => enter.ChassisRepair_Start_Button());
		// The chassis customer uses Skip3 and Ok3; ten seconds on its popup is closed and
		// Show_Objects3 shows.
		customer.Skip3();
		customer.Ok3();
		Engine.Run(10f);
		Assert.False(customer.TaskToPerform3.activeSelf);
		Assert.True(customer.Show_Objects3.activeSelf);
		AssertClean();
	}

	[Fact]
	public void ElectricianDialogStopsAtSkipAndOk()
	{
		CustomerScript customer = AtTheTaskStep(enter => enter.Electrician_Start_Button());
		// The electrician customer uses the number 2 versions of the same calls and objects.
		customer.Skip2();
		customer.Ok2();
		Engine.Run(10f);
		Assert.False(customer.TaskToPerform2.activeSelf);
		Assert.True(customer.Show_Objects2.activeSelf);
		AssertClean();
	}
}
