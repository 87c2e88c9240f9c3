// The start: does the engine's part for the vehicle selection screen
using System;
using System.Collections.Generic;
using UnityEngine;

//The scene the screen expects
gameManager manager = new GameObject ("GameManager").AddComponent<gameManager> ();
GameObject screenObject = new GameObject ("VehicleSelect");
vehicle screen = screenObject.AddComponent<vehicle> ();
screen.vehicleSprites = new List<Texture> { new Texture { name = "bike" }, new Texture { name = "car" }, new Texture { name = "bus" } };
//Blank placeholders for the bar art
screen.fullBar = new Texture { name = "fullBar" };
screen.emptyBar = new Texture { name = "emptyBar" };
screenObject.SendMessage ("Start");

//One frame a line of input: "x y" clicks there, an empty line clicks nowhere
string line;
while (Application.loadedLevelName == null && (line = Console.ReadLine ()) != null) {
	string[] point = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
	GUI.click = point.Length == 2 ? (float.Parse (point [0]), float.Parse (point [1])) : null;
	screenObject.SendMessage ("OnGUI");
}
Console.WriteLine ("Loaded level: " + (Application.loadedLevelName ?? "none"));
Console.WriteLine ("GameManager holds: " + manager.vehicleType + ", fuel consumption " + manager.fuelConsumption + ", storage capacity " + manager.storageCapacity
	+ ", people capacity " + manager.peopleCapacity + ", sprite " + (manager.vehicleSprite?.name ?? "none"));
