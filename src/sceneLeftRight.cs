/*
 * Slides a UI element left from the anchored position in original to x = 0, and restarts the slide
 * each time the object is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class sceneLeftRight : MonoBehaviour {
    public Vector2 original;
    bool sliding = true;

    // Use this for initialization
    void Start () {
       
        this.gameObject.GetComponent<RectTransform>().anchoredPosition = this.original;

    }

    void OnEnable()
    {
        this.sliding = true;
        this.gameObject.GetComponent<RectTransform>().anchoredPosition = this.original;
    }

    void FixedUpdate () {

        if(this.sliding)
        { if (this.gameObject.GetComponent<RectTransform>().anchoredPosition.x != 0)
            {
                Vector2 temp = this.gameObject.GetComponent<RectTransform>().anchoredPosition;
                // The clamp keeps the step from going past zero; for example, from x = 120 the
                // values go 70, 20, 0.
                temp.x = Mathf.Max(temp.x - 50, 0f);
                this.gameObject.GetComponent<RectTransform>().anchoredPosition = temp;
            }
            else
            {
                // Once x reaches zero, y is also set to zero, and sliding stays off until the next
                // enable.
                this.gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, 0f);
                sliding = false;
            }
        }

    }
}
