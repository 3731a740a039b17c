/*
 * Stores a public integer code; its enable and disable handlers are empty.
 */
using UnityEngine;

public class MapTappedHandler : MonoBehaviour
{
    public int code;

    public void OnEnable()
    {
    }

    void OnDisable()
    {
    }

}
