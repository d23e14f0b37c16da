/*
 * Keeps the last awakened instance in a static field, with a dead flag that OnDeath sets and
 * OnRevive clears.
 */
using UnityEngine;

public class playerBIKEControl : MonoBehaviour {

	public static playerBIKEControl instance;
	public bool dead;
	void Awake () {
		instance = this;
	}
	public void OnDeath () {
		dead = true;
	}
	public void OnRevive () {
		dead = false;
	}
}
