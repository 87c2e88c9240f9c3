using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public struct Supplies {
	public int food;
	public int clothes;
	public int fuel;
	public int ammo;
	public int medicine;
	public int water;
}

[System.Serializable]
public struct mapLocale {
	public float x, y, z;
	public float rotw, rotx, roty, rotz;
}

public class vehicle : MonoBehaviour {
		
	public List<Texture> vehicleSprites;
	private Texture selectedvehicle;
	public float fuelConsumption;
	public float storageCapacity;
	public float peopleCapacity;
	Rect position1 = new Rect (10, 10, 100, 100);
	public Texture fullBar;
	public Texture emptyBar;
	public float statBarWidth;
	public float fuelPercentage;
	public float storagePercentage;
	public float peoplePercentage;
	GameObject gameManager;
	private GlobalEnum.VehicleType selectedVehicleType;
	
	void Start () {
		gameManager = GameObject.Find ("GameManager");
		selectedvehicle = null;
		// This overrides any Inspector value, so every bar is 100 pixels at full scale.
		statBarWidth = 100.0f;

	}
	
	void OnGUI () {
		//Drawing images of sprites
		GUI.DrawTexture (new Rect ((Screen.width/2)-200, (Screen.height/3)*1, 100, 100), vehicleSprites [0]);
		GUI.DrawTexture (new Rect (Screen.width/2, (Screen.height/3)*1, 100, 100), vehicleSprites [1]);
		GUI.DrawTexture (new Rect ((Screen.width/2)+200, (Screen.height/3)*1, 100, 100), vehicleSprites [2]);

		//Button below each image to select it. Once the button is pressed, that image will be 
		//displayed along with their individual stats
		if(GUI.Button(new Rect((Screen.width/2)-200, (Screen.height/3)*1.5f, 100, 50), "Select")) {
			selectedvehicle = vehicleSprites [0];
			//The base bike will have the lowest fuel consumption, but lowest storage and people
			fuelConsumption = 1.0f;
			storageCapacity = 1.0f;
			peopleCapacity = 1.0f;
			selectedVehicleType = GlobalEnum.VehicleType.Bike;
		}
		if(GUI.Button(new Rect(Screen.width/2, (Screen.height/3)*1.5f, 100, 50), "Select")) {
			selectedvehicle = vehicleSprites [1];
			//Base car will have middle of the road for all stats
			fuelConsumption = 3.0f;
			storageCapacity = 2.0f;
			peopleCapacity = 3.0f;
			selectedVehicleType = GlobalEnum.VehicleType.Car;
		}
		if(GUI.Button(new Rect((Screen.width/2)+200, (Screen.height/3)*1.5f, 100, 50), "Select")) {
			selectedvehicle = vehicleSprites [2];
			//Bus will be max people and storage but have a very high fuel consumption
			fuelConsumption = 5.0f;
			storageCapacity = 5.0f;
			peopleCapacity = 5.0f;
			selectedVehicleType = GlobalEnum.VehicleType.Bus;
		}



		//Draws display of stats once the vehicle is selected
		if (selectedvehicle != null) {
			// Each stat is scaled against 5, the bus's value and the highest any button sets, so a
			// full bar means the bus. For example, the car's fuel of 3 gives 3 / 5 * 100 = 60
			// pixels.
			fuelPercentage = (fuelConsumption / 5.0f)*statBarWidth;
			storagePercentage = (storageCapacity / 5.0f)*statBarWidth;
			peoplePercentage = (peopleCapacity / 5.0f)*statBarWidth;
			GUI.DrawTexture (new Rect ((Screen.width/2)-200, (Screen.height/3)*2, 100, 100), selectedvehicle);
			//Drawing fuel consumption bar
			GUI.Label (new Rect ((Screen.width/2)-70, (Screen.height/3)*2, 150, 20), "Fuel Consumption: ");
			GUI.DrawTexture (new Rect ((Screen.width/2)+50, (Screen.height/3)*2, statBarWidth, 20), fullBar, ScaleMode.StretchToFill, true, 1.0f);
			// The 20-pixel bar is drawn first at full width. This 18-pixel bar is drawn over it,
			// shifted slightly down, with its length set by the stat.
			GUI.DrawTexture (new Rect ((Screen.width/2)+50, (Screen.height/3)*2.005f, fuelPercentage, 18), emptyBar, ScaleMode.StretchToFill, true, 1.0f);
			//Drawing people capacity bar
			GUI.Label (new Rect ((Screen.width/2)-70, ((Screen.height/3)*2.2f), 150, 20), "People Capacity: ");
			GUI.DrawTexture (new Rect ((Screen.width/2)+50, ((Screen.height/3)*2.2f), statBarWidth, 20), fullBar, ScaleMode.StretchToFill, true, 1.0f);
			GUI.DrawTexture (new Rect ((Screen.width/2)+50, ((Screen.height/3)*2.205f), peoplePercentage, 18), emptyBar, ScaleMode.StretchToFill, true, 1.0f);
			//Drawing storage capacity bar
			GUI.Label (new Rect ((Screen.width/2)-70, ((Screen.height/3)*2.4f), 150, 20), "Storage Capacity: ");
			GUI.DrawTexture (new Rect ((Screen.width/2)+50, ((Screen.height/3)*2.4f), statBarWidth, 20), fullBar, ScaleMode.StretchToFill, true, 1.0f);
			GUI.DrawTexture (new Rect ((Screen.width/2)+50, ((Screen.height/3)*2.405f), storagePercentage, 18), emptyBar, ScaleMode.StretchToFill, true, 1.0f);

			if(GUI.Button(new Rect((Screen.width/2)+200, (Screen.height/3)*2, 100, 100), "Continue")) {
				// This relies on a "GameManager" object carrying a gameManager component, found in
				// Start. The stats are handed over before the scene changes.
				gameManager.GetComponent<gameManager> ().setVehicleStats (selectedVehicleType, fuelConsumption, storageCapacity, peopleCapacity, selectedvehicle);
				Application.LoadLevel("SeedOverworld");
			}
		}
		
	}
}
