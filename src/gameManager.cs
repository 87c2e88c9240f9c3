/*
 * Stores one vehicle's type, fuel, storage and people figures and its sprite; setVehicleStats
 * writes all five at once, replacing whatever they held.
 */
using UnityEngine;

public class gameManager : MonoBehaviour {

	public GlobalEnum.VehicleType vehicleType;
	public float fuelConsumption;
	public float storageCapacity;
	public float peopleCapacity;
	public Texture vehicleSprite;

	//Keeps the vehicle chosen on the selection screen
	public void setVehicleStats (GlobalEnum.VehicleType type, float fuel, float storage, float people, Texture sprite) {
		vehicleType = type;
		fuelConsumption = fuel;
		storageCapacity = storage;
		peopleCapacity = people;
		vehicleSprite = sprite;
	}
}
