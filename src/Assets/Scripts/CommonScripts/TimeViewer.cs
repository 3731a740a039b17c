/*
 * Every frame, this reads the local clock and writes it as a zero-padded HH:MM string into the
 * Text component on the same object.
 */
using UnityEngine;
using System;

public class TimeViewer : MonoBehaviour
{
    double hour, minute;
    string hourText = string.Empty;
    string minuteText = string.Empty;
    void Start()
    {
        Debug.Log(gameObject);
    }
    void Update()
    {
        DateTime now = DateTime.Now;
        hour = now.Hour;
        minute = now.Minute;
        // Single digits are padded by hand, so 9:05 becomes "09:05"; values of 10 and up are
        // converted with no prefix.
        if (hour < 10)
        {
            hourText = "0" + hour;
        }
        else
        {
            hourText = string.Empty + hour;
        }
        if (minute < 10)
        {
            minuteText = "0" + minute;
        }
        else
        {
            minuteText = string.Empty + minute;
        }
        transform.GetComponent<UnityEngine.UI.Text>().text = hourText + ":" + minuteText;
    }
}
