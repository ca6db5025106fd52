/*
 * Locks and hides the cursor at start, frees it and stops mouse-look when P is pressed, and
 * relocks it and restores mouse-look on a left click.
 */
using UnityEngine;
using System.Collections;

public class lockmouse : MonoBehaviour
{
    void Start()
    {
        StartCoroutine("Hide");
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.P))
        {
            Screen.lockCursor = false;
            Screen.showCursor = true;
            // Switches this object's MouseLook and the one on its child named Main Camera
            // together, but only this object's component is checked first.
            if(gameObject.GetComponent<MouseLook>() != null)
            {
                gameObject.GetComponent<MouseLook>().enabled = false;
                transform.Find("Main Camera").gameObject.GetComponent<MouseLook>().enabled = false;
            }
        }
        if (Input.GetMouseButtonDown(0))
        {
            Screen.lockCursor = true;
            Screen.showCursor = false;
            if (gameObject.GetComponent<MouseLook>() != null)
            {
                gameObject.GetComponent<MouseLook>().enabled = true;
                transform.Find("Main Camera").gameObject.GetComponent<MouseLook>().enabled = true;
            }
        }
    }

    /// <summary>
    /// Sets the lock on, off, then on again, with two 0.01-second waits between, ending locked and
    /// hidden.
    /// </summary>
    IEnumerator Hide()
    {
        Screen.lockCursor = true;
        Screen.showCursor = false;
        yield return new WaitForSeconds(0.01f);
        Screen.lockCursor = false;
        Screen.showCursor = true;
        yield return new WaitForSeconds(0.01f);
        Screen.lockCursor = true;
        Screen.showCursor = false;
    }

}
