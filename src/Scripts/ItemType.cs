public enum ItemType {
	HAIR = 1,
	DRESS,
	TOP,
	BOTTOM,
	OUTER,
	SOCKS,
	SHOES,
	ACCESSORIES = 8,
	ACCESSORIES_HEAD,
	ACCESSORIES_HAND,
	ACCESSORIES_EAR,
	ACCESSORIES_NECKLACE,
	ACCESSORIES_BAG,
	ACCESSORIES_EYE
}

public static class ItemTypeExtensions {
	public static string ToText(this ItemType type) {
		string text = type.ToString().Replace('_', ' ').ToLower();
		return char.ToUpper(text[0]) + text.Substring(1);
	}
}
