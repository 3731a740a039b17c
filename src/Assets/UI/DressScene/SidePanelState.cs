/*
 * Holds a single flag recording whether a side panel is shown.
 */
using UnityEngine;

public class SidePanelState : MonoBehaviour {
	public bool shown;
}
