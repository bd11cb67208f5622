using UnityEngine;

public static class ObjectPool {
	public static void Recycle(this MonoBehaviour obj){
		// Back in the pool: a deactivated object waits there to be spawned again.
		obj.gameObject.SetActive(false);
	}
}
