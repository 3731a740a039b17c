/*
 * Animates the tutorial arrow back and forth along one axis at the spot set for Tutorial's current
 * step. Show calls PrepareToMove, which reads position, rotation and axis from
 * Tutorial.instance.arrowData[PART]. StartMove then tweens the arrow out by distance and starts a
 * coroutine that, every speed seconds, calls MoveArrow to tween it the other way and schedule
 * itself again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TutorialArrow : MonoBehaviour {
	
	private float originalPos;
	private float adjustedPos;
	private string dir;
	
	/// <summary>
	/// Offset of the far end of the swing; for a step at x = 21 on axis "x", the arrow moves
	/// between 21 and 36.
	/// </summary>
	private float distance = 15;
	/// <summary>
	/// Used both as the tween duration and as the coroutine wait, so each swing is due to end as
	/// the next one starts.
	/// </summary>
	private float speed = 0.5f;
	private uint newcoroutine;
	
	void Start () {
	}
	
	void Awake() {
	}

	IEnumerator repeat() {
		yield return new WaitForSeconds (speed);
		MoveArrow ();
	}
	
	public void OnEnable() {
	}
	
	void StartMove() {
		// Stops any earlier loop so that calling Show again does not run two swing cycles at once.
		StopAllCoroutines ();
		StartCoroutine (repeat ());
		
		if (dir == "y" || dir == "-y") {
			LeanTween.moveY (GetComponent<RectTransform> (), adjustedPos, speed);
		} else {
			LeanTween.moveX (GetComponent<RectTransform> (), adjustedPos, speed);
		}
	}
	
	void MoveArrow() {
		float curPos;
		if (dir == "y" || dir == "-y") {
			curPos = this.transform.localPosition.y;
		} else {
			curPos = this.transform.localPosition.x;
		}
		
		// The comparison is exact: at the start position the next swing goes out to adjustedPos,
		// and anywhere else it goes back to originalPos.
		if (curPos == originalPos) {
			if (dir == "y" || dir == "-y") {
				LeanTween.moveY (GetComponent<RectTransform> (), adjustedPos, speed);
			} else {
				LeanTween.moveX (GetComponent<RectTransform> (), adjustedPos, speed);
			}
		}
		else {
			if (dir == "y" || dir == "-y") {
				LeanTween.moveY (GetComponent<RectTransform> (), originalPos, speed);
			} else {
				LeanTween.moveX (GetComponent<RectTransform> (), originalPos, speed);
			}
		}
		StartCoroutine (repeat ());
	}
	
	public void Show(Vector2 pos, float rot) {
		gameObject.SetActive (true);
		PrepareToMove ();
	}
	
	void PrepareToMove() {
		this.transform.localPosition = Tutorial.instance.arrowData [Tutorial.instance.PART].position;
		GetComponent<RectTransform>().Rotate(0, 0, Tutorial.instance.arrowData [Tutorial.instance.PART].rotationZ);
		Debug.Log ("Tutorial No : " + Tutorial.instance.PART + ", Rotation : " +  Tutorial.instance.arrowData [Tutorial.instance.PART].rotationZ);
		Debug.Log ("Current Rotation :" + this.transform.localRotation.z);
		LeanTween.move (GetComponent<RectTransform>(), Tutorial.instance.arrowData [Tutorial.instance.PART].position, 0f);
		LeanTween.rotateZ (gameObject, Tutorial.instance.arrowData [Tutorial.instance.PART].rotationZ, 0f);
		dir = Tutorial.instance.arrowData [Tutorial.instance.PART].dir;
		
		if (dir == "-y" || dir == "-x") {
			distance *= -1;
		}
		
		if (dir == "y" || dir == "-y") {
			originalPos = Tutorial.instance.arrowData [Tutorial.instance.PART].position.y;
		} else {
			originalPos = Tutorial.instance.arrowData [Tutorial.instance.PART].position.x;
		}
		
		adjustedPos = originalPos + distance;
		StartMove ();
	}
	
	public void Hide() {
		gameObject.SetActive(false);
	}
}
