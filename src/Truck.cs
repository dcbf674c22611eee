/*
 * Two seconds after RandomizeLoad is called, one randomly chosen load object is switched on; while
 * checkRaycast is true, a ray is cast straight down about once per second.
 */
using UnityEngine;
using System.Collections.Generic;

public class Truck : MonoBehaviour {
public GameObject arrow;
	public TruckType type;
	public List<GameObject> loads;
	public bool checkRaycast = true;

	private float timer = 1.0f;
	private Vector3 raycastPoint = new Vector3();

	void  Start (){
		// Read once, so every later raycast starts from this fixed world point even if the truck
		// moves.
		raycastPoint = transform.GetChild(0).position;
	}

	public void RandomizeLoad (){
		Invoke("LoadActive", 2);
	}

	public void LoadActive (){
		if (loads.Count == 0)
			return;
				
		// The integer Random.Range excludes its maximum, so the index always lands in 0..Count-1.
		int index = Random.Range(0, loads.Count);
		loads[index].SetActive(true);
	}

	void  Update (){
		if (!checkRaycast)
			return;
		
		timer -= Time.deltaTime;
		if (timer < 0) {
			timer = 1;
			BelowMe();
		}
	}

	GameObject BelowMe (){
		RaycastHit hit;
		Physics.Raycast(raycastPoint, Vector3.down, out hit);
		if (hit.collider == null)
			return null;
		return hit.collider.gameObject;
	}


}
