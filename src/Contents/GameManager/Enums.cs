/// <summary>
/// Value sets for friends, characters, expressions, grades and backgrounds; Friend counts from 1,
/// so Kanna is 2 and Bryan 5.
/// </summary>
public enum Friend {
	Mamiko = 1,
	Kanna,
	Marina,
	Kaoru,
	Bryan = 5
}

public enum Chara {
	Gabby,
	Mamiko,
	Kanna,
	Marina,
	Kaoru,
	Bryan,
	Other
}

public enum Expression {
	Happy,
	Normal,
	Sad,
	Shock
}

public enum Grade {
	GoldenHeart = 0,
	SilverHeart,
	BronzeHeart,
	Unko = 3
}

public enum Background {
	Classroom,
	MartNMart,
	Library,
	Park,
	BedRoom
}
