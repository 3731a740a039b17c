using UnityEngine;
using System.Collections.Generic;

public class ItemManager {
	private static ItemManager current;

	public static ItemManager Current {
		get {
			if (current == null) {
				current = new ItemManager();
			}
			return current;
		}
	}

	public List<Item> items;

	private static readonly string[] starterSet = { "hair01", "dress01", "top01", "bottom01", "shoes01" };

	public ItemManager() {
		// stories: 0 semester, 1 lacrosse, 2 lab, 3 coffee, 4 mart, 5 baseball, 6 baking, 7 sports, 8 cinema, 9 pageant,
		// 10 bridesmaid, 11 snow white, 12 idol, 13 farming, 14 culture, 15 80s, 16 photoshoot, 17 sleepover, 18 library, 19 park
		items = new List<Item> {
			new Item(ItemType.HAIR, "hair01", "Long Straight Hair", 300, 65, 0, 2, 6, 17),
			new Item(ItemType.HAIR, "hair02", "Sporty Twin Tails", 900, 75, 1, 5, 7, 12, 13),
			new Item(ItemType.HAIR, "hair03", "Princess Curls", 1800, 85, 9, 10, 14, 18, 19),
			new Item(ItemType.HAIR, "hair04", "Snow White Bob", 1500, 80, 11, 16).With("theme", "snowwhite"),
			new Item(ItemType.DRESS, "dress01", "Blue Sundress", 500, 65, 3, 8, 17, 19),
			new Item(ItemType.DRESS, "dress02", "Bridesmaid Gown", 2500, 85, 9, 10, 18),
			new Item(ItemType.DRESS, "dress04", "Bunny Pajama Dress", 1200, 85, 17),
			new Item(ItemType.DRESS, "dress03", "Snow White Gown", 3000, 85, 11, 14).With("theme", "snowwhite"),
			new Item(ItemType.TOP, "top01", "White School Blouse", 300, 65, 0, 2, 4, 6),
			new Item(ItemType.TOP, "top02", "Sporty Tee", 700, 75, 1, 5, 7, 13),
			new Item(ItemType.TOP, "top03", "Pink Frill Blouse", 1500, 85, 3, 8, 12, 15, 16, 18),
			new Item(ItemType.BOTTOM, "bottom01", "Plaid School Skirt", 300, 65, 0, 2, 6, 9),
			new Item(ItemType.BOTTOM, "bottom02", "Denim Shorts", 800, 75, 1, 4, 5, 7, 13, 19),
			new Item(ItemType.BOTTOM, "bottom03", "Pink Tutu Skirt", 1600, 85, 3, 12, 15, 16, 18),
			new Item(ItemType.OUTER, "outer01", "Denim Jacket", 900, 75, 4, 8, 13, 19),
			new Item(ItemType.OUTER, "outer02", "Red Velvet Cape", 2200, 85, 11, 16, 17).With("theme", "snowwhite"),
			new Item(ItemType.SOCKS, "socks01", "White Ankle Socks", 200, 65, 0, 1, 5, 7),
			new Item(ItemType.SOCKS, "socks02", "Striped Knee Socks", 600, 80, 12, 15, 16, 17),
			new Item(ItemType.SHOES, "shoes01", "Canvas Sneakers", 300, 65, 0, 1, 4, 5, 7, 13),
			new Item(ItemType.SHOES, "shoes02", "Mary Jane Shoes", 1000, 80, 0, 2, 3, 6, 11, 16, 18),
			new Item(ItemType.SHOES, "shoes03", "Glass Heels", 2400, 88, 8, 9, 10, 12, 14, 15, 19),
			new Item(ItemType.ACCESSORIES, "acc01", "Red Hair Ribbon", 400, 75, 11, 12, 17).With("layer", "head").With("theme", "snowwhite"),
			new Item(ItemType.ACCESSORIES, "acc02", "Apple Charm Bracelet", 700, 75, 6, 11, 13).With("layer", "hand").With("theme", "snowwhite"),
			new Item(ItemType.ACCESSORIES, "acc03", "Star Earrings", 900, 80, 12, 15, 16).With("layer", "ear"),
			new Item(ItemType.ACCESSORIES, "acc04", "Pearl Necklace", 1200, 85, 9, 10, 14, 18).With("layer", "necklace"),
			new Item(ItemType.ACCESSORIES, "acc05", "Heart Handbag", 1500, 85, 3, 8, 19).With("layer", "bag"),
			new Item(ItemType.ACCESSORIES, "acc06", "Round Glasses", 500, 75, 0, 2, 14, 18).With("layer", "eye")
		};

		if (PlayerPrefs.HasKey("ownedItems")) {
			List<string> ids = new List<string>(PlayerPrefs.GetString("ownedItems").Split(','));
			items.ForEach(i => i.owned = ids.Contains(i.id));
		} else {
			ResetAll();
		}
	}

	public Item GetItem(ItemType type, string id) {
		return items.Find(i => i.type == type && i.id == id);
	}

	public Item[] GetItemList(ItemType type) {
		return items.FindAll(i => i.type == type).ToArray();
	}

	public Item[] GetOwnedItems(ItemType type) {
		return items.FindAll(i => i.type == type && i.owned).ToArray();
	}

	public void Purchase(Item item) {
		item.owned = true;
		GameData.SaveItem();
	}

	public void ResetAll() {
		items.ForEach(i => i.owned = System.Array.IndexOf(starterSet, i.id) >= 0);
	}
}
