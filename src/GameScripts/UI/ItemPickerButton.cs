/*
 * Stores one item's type, id and position, and when clicked puts that item on the current model
 * with the change-clothes sound. While the tutorial runs, a click only goes through at steps 7, 10
 * and 13, and each of these moves the tutorial one step on and hides its arrow.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ItemPickerButton : MonoBehaviour , IPointerClickHandler{
    public ItemType type;
    public string id;
    public Vector2 position;
    void Start()
    {

    }
    void Update()
    {
    }
    /// <summary>
    /// Copies the item's data so that a click needs no further lookup.
    /// </summary>
    public void Set(Item item)
    {
        type = item.type;
        id = item.id;
        position = item.GetPosition();
    }
    public void OnPointerClick(PointerEventData eventData)
    {
        if (Tutorial.instance.isRunning)
        {
            if (Tutorial.instance.PART == 7)
            {
                // The step is advanced before CheckTutorial, so the check reacts to the new step.
                Tutorial.instance.PART = 8;
                Tutorial.instance.HideArrow();
                Tutorial.instance.CheckTutorial();
            }
            else if (Tutorial.instance.PART == 10)
            {
                Tutorial.instance.PART = 11;
                Tutorial.instance.HideArrow();
                Tutorial.instance.CheckTutorial();
            }
            else if (Tutorial.instance.PART == 13)
            {
                Tutorial.instance.PART = 14;
                Tutorial.instance.HideArrow();
                Tutorial.instance.CheckTutorial();
            }
            else { return; }
        }
        SoundManager.instance.PlayChangeClothesSound();
        Model.Current.SetItem(type, id, position, false);
    }


}
