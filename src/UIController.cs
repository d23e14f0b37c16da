/*
 * Button handlers for the main menu: play and store each show their panel and hide the main menu,
 * review opens url, and Quit ends the application.
 */
using UnityEngine;

public class UIController : MonoBehaviour {
	public GameObject mainMenu;
	public GameObject select;
	public GameObject store;
	public string url = "market://details?id=com.soltefen.cityrace";
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnPlayClick(){
		select.SetActive (true);
		mainMenu.SetActive (false);
	}
	public void OnStoreClick(){
		store.SetActive (true);
		mainMenu.SetActive (false);
	}
	public void OnReviewClick(){
		Application.OpenURL (url);
	}
	public void Quit(){
		Application.Quit ();
	}
}
