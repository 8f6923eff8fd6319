using UnityEngine;

public class SoundSystem : MonoBehaviour {

	public GameObject SoundPanel;

	//close the sound panel, every screen switch does
	public void SoundClose(){
		SoundPanel.SetActive(false);
	}
}
