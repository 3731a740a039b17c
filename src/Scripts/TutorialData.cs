using UnityEngine;

[System.Serializable]
public class ArrowData {
	public Vector2 position;
	public float rotationZ;
	public string dir;

	public ArrowData(Vector2 position, float rotationZ, string dir) {
		this.position = position;
		this.rotationZ = rotationZ;
		this.dir = dir;
	}
}

[System.Serializable]
public class TutorialDescription {
	public Vector2 position;
	public bool visibility;

	public TutorialDescription(Vector2 position, bool visibility) {
		this.position = position;
		this.visibility = visibility;
	}
}

[System.Serializable]
public class HighlighterData {
	public Sprite img;
	public bool visibility;

	public HighlighterData(Sprite img, bool visibility) {
		this.img = img;
		this.visibility = visibility;
	}
}
