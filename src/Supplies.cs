	
/*
 * Holds six integer stock counts in a value type, so assigning it copies all six counts together.
 */
using GlobalEnum;
	
public struct supplies
{
	public int food;
	public int clothes;
	public int fuel;
	public int ammo;
	public int medicine;
	public int water;
}
