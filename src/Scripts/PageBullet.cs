/*
 * One page-indicator dot that swaps its own Image sprite between active and inactive; Awake makes
 * it start inactive.
 */
using UnityEngine;
using UnityEngine.UI;

public class PageBullet : MonoBehaviour {

	public Sprite activeSprite;
	public Sprite nonactiveSprite;

	public void Awake() {
		Deactivate();
	}

	public void Activate() {
		GetComponent<Image>().sprite = activeSprite;
	}

	public void Deactivate() {
		GetComponent<Image>().sprite = nonactiveSprite;
	}
}
