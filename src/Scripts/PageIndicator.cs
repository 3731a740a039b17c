/*
 * Highlights the current page among up to fifteen dot images. Awake collects the assigned bullets
 * into a 1-based BulletList. ChangeActivateBullet then resets every slot to the inactive sprite at
 * scale 0.7 and marks the chosen page active at scale 0.83, through each bullet's PageBullet
 * component.
 */
using UnityEngine;
using UnityEngine.UI;

public class PageIndicator : MonoBehaviour
{

    public int pageCount;

    public Image bullet1;
    public Image bullet2;
    public Image bullet3;
    public Image bullet4;
    public Image bullet5;
    public Image bullet6;
    public Image bullet7;
    public Image bullet8;
    public Image bullet9;
    public Image bullet10;
    public Image bullet11;
    public Image bullet12;
    public Image bullet13;
    public Image bullet14;
    public Image bullet15;

    public Image[] BulletList;

    void Awake()
    {
        GenerateBulletList();
    }

    void GenerateBulletList()
    {
        // One extra slot lets page numbers index directly, and slot 0 repeats bullet1; for
        // pageCount 2 the list is [bullet1, bullet1, bullet2]. Bullets past pageCount must stay
        // unassigned, since their index would fall outside the array.
        BulletList = new Image[pageCount + 1];

        if (bullet1 != null)
        {
            BulletList[0] = bullet1;
        }
        if (bullet1 != null)
        {
            BulletList[1] = bullet1;
        }
        if (bullet2 != null)
        {
            BulletList[2] = bullet2;
        }
        if (bullet3 != null)
        {
            BulletList[3] = bullet3;
        }
        if (bullet4 != null)
        {
            BulletList[4] = bullet4;
        }
        if (bullet5 != null)
        {
            BulletList[5] = bullet5;
        }
        if (bullet6 != null)
        {
            BulletList[6] = bullet6;
        }
        if (bullet7 != null)
        {
            BulletList[7] = bullet7;
        }
        if (bullet8 != null)
        {
            BulletList[8] = bullet8;
        }
        if (bullet9 != null)
        {
            BulletList[9] = bullet9;
        }
        if (bullet10 != null)
        {
            BulletList[10] = bullet10;
        }
        if (bullet11 != null)
        {
            BulletList[11] = bullet11;
        }
        if (bullet12 != null)
        {
            BulletList[12] = bullet12;
        }
        if (bullet13 != null)
        {
            BulletList[13] = bullet13;
        }
        if (bullet14 != null)
        {
            BulletList[14] = bullet14;
        }
        if (bullet15 != null)
        {
            BulletList[15] = bullet15;
        }
    }

    public void ChangeActivateBullet(int bulletNumber)
    {
        // Every slot, slot 0 included, needs an Image carrying a PageBullet, or this loop stops on
        // a null reference.
        for (int i = 0; i < BulletList.Length; i++)
        {
            BulletList[i].GetComponent<PageBullet>().Deactivate();
            BulletList[i].transform.localScale = new Vector2(0.7f, 0.7f);
        }

        // bulletNumber runs from 1 to pageCount; with the list above, passing 2 leaves bullet1 at
        // 0.7 and grows bullet2 to 0.83.
        BulletList[bulletNumber].GetComponent<PageBullet>().Activate();
        BulletList[bulletNumber].transform.localScale = new Vector2(0.83f, 0.83f);
    }
}
