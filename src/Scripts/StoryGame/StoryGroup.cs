/*
 * Stores a story group number set in the inspector and has no behaviour.
 */
using UnityEngine;

public class StoryGroup : MonoBehaviour {
    public int groupNumber;
    void Start()
    {

    }
    void Update()
    {

    }
}
