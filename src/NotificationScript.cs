/*
 * Shows a text message on this object for two seconds and then hides it again; the object starts
 * out hidden.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class NotificationScript : MonoBehaviour
{
    public Text txt;
    // Use this for initialization
    void Start ()
    {
        gameObject.SetActive(false);
    }

    public void ShowMessage(string msg)
    {
        gameObject.SetActive(true);
        // This must follow SetActive(true), because Unity cannot start a coroutine on an inactive
        // object.
        StartCoroutine(ShowNoti(2));
        txt.text = msg;
    }

    IEnumerator ShowNoti(float t)
    {
        yield return new WaitForSeconds(t);
        gameObject.SetActive(false);
    }
}
