using UnityEngine;

public class Cons {
	public static void Log(string message) {
		Debug.Log(message);
	}
}
