using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// Drives the screen as the engine does: Start once, then OnGUI once a frame
public class vehicleTests {
	GameObject screenObject = new GameObject ("VehicleSelect");
	vehicle screen;
	/// <summary>
	/// GameObject.Find returns the newest object of a name, so a lookup of GameManager reaches this
	/// test's manager, not an earlier one.
	/// </summary>
	gameManager manager = new GameObject ("GameManager").AddComponent<gameManager> ();

	public vehicleTests () {
		// loadedLevelName is static and outlives each test, so it is cleared before the next test
		// checks it.
		Application.loadedLevelName = null;
		screen = screenObject.AddComponent<vehicle> ();
		screen.vehicleSprites = new List<Texture> { new Texture { name = "bike" }, new Texture { name = "car" }, new Texture { name = "bus" } };
		screen.fullBar = new Texture ();
		screen.emptyBar = new Texture ();
		screenObject.SendMessage ("Start");
	}

	void frame (float x, float y) {
		GUI.click = (x, y);
		screenObject.SendMessage ("OnGUI");
	}

	[Fact]
	public void opensWithThreeSpritesAndSelectButtons () {
		TextWriter shown = Console.Out;
		StringWriter drawn = new StringWriter ();
		Console.SetOut (drawn);
		// (-1, -1) lies outside every button, so this frame only draws.
		frame (-1, -1);
		Console.SetOut (shown);
		Assert.Equal ("DrawTexture bike at (200, 200, 100, 100)|DrawTexture car at (400, 200, 100, 100)|DrawTexture bus at (600, 200, 100, 100)|"
			+ "Button \"Select\" at (200, 300, 100, 50)|Button \"Select\" at (400, 300, 100, 50)|Button \"Select\" at (600, 300, 100, 50)|",
			drawn.ToString ().Replace (Environment.NewLine, "|"));
	}

	[Theory]
	[InlineData (250, 1, 1, 1, 20, 20, 20)]
	[InlineData (450, 3, 2, 3, 60, 40, 60)]
	[InlineData (650, 5, 5, 5, 100, 100, 100)]
	public void selectSetsStatsAndBars (float x, float fuel, float storage, float people, float fuelBar, float storageBar, float peopleBar) {
		// y 320 falls within the Select buttons' 300 to 350 range; x 250, 450 and 650 pick the
		// first, second and third.
		frame (x, 320);
		Assert.Equal (new[] { fuel, storage, people }, new[] { screen.fuelConsumption, screen.storageCapacity, screen.peopleCapacity });
		// Bars are compared to three decimals; the data gives 20 per point, so fuel 3 means 60.
		Assert.Equal (fuelBar, screen.fuelPercentage, 3);
		Assert.Equal (storageBar, screen.storagePercentage, 3);
		Assert.Equal (peopleBar, screen.peoplePercentage, 3);
	}

	[Fact]
	public void continueHandsStatsToGameManagerAndLoadsLevel () {
		frame (450, 320);
		frame (650, 450);
		Assert.Equal (GlobalEnum.VehicleType.Car, manager.vehicleType);
		Assert.Equal (new[] { 3f, 2f, 3f }, new[] { manager.fuelConsumption, manager.storageCapacity, manager.peopleCapacity });
		Assert.Same (screen.vehicleSprites [1], manager.vehicleSprite);
		Assert.Equal ("SeedOverworld", Application.loadedLevelName);
	}

	[Fact]
	public void continueBeforeSelectionDoesNothing () {
		frame (650, 450);
		Assert.Null (manager.vehicleSprite);
		Assert.Null (Application.loadedLevelName);
	}
}
