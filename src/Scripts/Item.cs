using UnityEngine;
using System.Collections.Generic;

public class Item {
	public ItemType type;
	public string id;
	public string name;
	public int price;
	public bool owned;
	public int[] StoryScore = new int[20];

	private Dictionary<string, string> options = new Dictionary<string, string>();

	// where each wardrobe slot sits on Gabby
	private static readonly float[] slotY = { 0f, 1.6f, 0.2f, 0.5f, -0.5f, 0.4f, -1.5f, -1.9f, 0f };

	// scores near quality, +20 on the stories the item suits and -20 on the others
	public Item(ItemType type, string id, string name, int price, int quality, params int[] suits) {
		this.type = type;
		this.id = id;
		this.name = name;
		this.price = price;
		int seed = id.Length * 3 + id[id.Length - 1];
		for (int s = 0; s < StoryScore.Length; s++) {
			int score = quality + (System.Array.IndexOf(suits, s) >= 0 ? 20 : -20) + (s * 7 + seed) % 11 - 5;
			StoryScore[s] = score < 0 ? 0 : (score > 100 ? 100 : score);
		}
	}

	public Item With(string key, string value) {
		options[key] = value;
		return this;
	}

	public bool HasOption(string key) {
		return options.ContainsKey(key);
	}

	public string GetOption(string key) {
		string value;
		return options.TryGetValue(key, out value) ? value : null;
	}

	public Vector2 GetPosition() {
		return new Vector2(0f, slotY[(int)type]);
	}

	public Sprite GetIcon() {
		return Resources.Load<Sprite>("Items/Icons/" + id);
	}
}
