/*
 * Places a mine at a grid cell with a damage value, then hides and recycles it either after a
 * particle burst or at once, telling static listeners its row and column when it goes.
 */
using UnityEngine;
using System.Collections;

public class MineItemScript : MonoBehaviour {
	public ParticleEmitter particles;
	public static event System.Action<int, int> OnMineRecycled;
	private int row;
	private int col;
	private float damage;
	private float recycleWait;

	public void onSpawn(int pRow, int pCol, float pDamage, Vector3 pos){
		transform.position = pos;
		row = pRow;
		col = pCol;
		damage = pDamage;

		gameObject.name = "Mine";
		GetComponent<Renderer>().enabled = true;
		GetComponent<Collider>().enabled = true;
	}

	public void onRecycle(){
		GetComponent<Renderer>().enabled = false;
		GetComponent<Collider>().enabled = false;
		particles.emit = true;
		// The 1.5-second wait lets the particle burst play before emission stops and the mine is
		// recycled.
		recycleWait = 1.5f;
		StartCoroutine("disableItem");
	}

	public void onSimpleRecycle(){
		recycleWait = 0;
		StartCoroutine("disableItem");
	}
	
	IEnumerator disableItem(){
		yield return new WaitForSeconds(recycleWait);
		//let listeners know a mine disappeared so they are informed.
		if (OnMineRecycled != null) {
			OnMineRecycled(row, col);
		}
		// Emission is turned off before recycling, so a reused mine starts without particles.
		particles.emit = false;
		this.Recycle();
	}

	public float Damage {
		get {
			return damage;
		}
		set {
			damage = value;
		}
	}
}
