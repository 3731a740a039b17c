/*
 * Plays looping background music on one AudioSource and overlapping one-shot effects on another,
 * from a single object kept across scene loads; later copies destroy themselves in Awake. Each of
 * the named Play methods passes a fixed clip to PlaySFX at full volume.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

	public static SoundManager instance;

	public AudioSource efxSource;
	public AudioSource musicSource;

	public AudioClip BGM_MainGamePlay;
	public AudioClip BGM_MiscelaniousScenes;
	public AudioClip BGM_Shop;
	public AudioClip BGM_Closet;
	public AudioClip BGM_SpecialStory;

	public AudioClip cupboard;
	public AudioClip dapatKoin;
	public AudioClip clickSound;
	public AudioClip changeClothesSound;
	public AudioClip openInventorySound;
	public AudioClip cashSound;

	void Awake() {
		CreateInstance();
	}

	public void CreateInstance() {
		if (instance == null) {
			instance = this;
			DontDestroyOnLoad(gameObject);
		} else {
			DestroyImmediate(gameObject);
		}
	}

	public void PlayMusic(AudioClip clip) {
		// Asking for the clip that is already playing leaves it running instead of restarting it
		// from the beginning.
		if (musicSource.clip == clip && musicSource.isPlaying) {
			return;
		}
		musicSource.clip = clip;
		musicSource.loop = true;
		musicSource.Play();
	}

	public void PlaySFX(AudioClip clip) {
		PlaySFX(clip, 1f);
	}

	public void PlaySFX(AudioClip clip, float volume) {
		// An unassigned clip gives no sound and raises no error.
		if (clip != null) {
			efxSource.PlayOneShot(clip, volume);
		}
	}

	public void PlayClickSound() {
		PlaySFX(clickSound);
	}

	public void PlayChangeClothesSound() {
		PlaySFX(changeClothesSound);
	}

	public void PlayOpenInventory() {
		PlaySFX(openInventorySound);
	}

	public void PlayCashSound() {
		PlaySFX(cashSound);
	}
}
