// Plays the scene's part: lays mines and clears them.
using UnityEngine;

/// <summary>
/// Lays two mines, printing each one's name, position and damage, then clears the first by
/// onSimpleRecycle and the second by onRecycle, logging each freed cell with Time.time.
/// </summary>
public static class Program {
	static MineItemScript Lay(int row, int col, float damage){
		MineItemScript mine = new MineItemScript();
		mine.particles = new ParticleEmitter();
		mine.components = new object[] { new Renderer(), new Collider() };
		// Column goes to x and row to z, so Lay(4, 1, 25) passes x 1, z 4.
		mine.onSpawn(row, col, damage, new Vector3 { x = col, z = row });
		Vector3 pos = mine.transform.position;
		System.Console.WriteLine(mine.gameObject.name + " at x " + pos.x + ", z " + pos.z + " deals " + mine.Damage);
		return mine;
	}

	public static void Main(){
		MineItemScript.OnMineRecycled += (row, col) => System.Console.WriteLine(Time.time + "s: cell " + row + "," + col + " is free");
		Lay(4, 1, 25).onSimpleRecycle();
		Lay(2, 3, 10).onRecycle();
	}
}
