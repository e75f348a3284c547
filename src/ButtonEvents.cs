/*
 * Holds twelve GameObject slots, each paired with a public, argument-free method that flips that
 * object between active and inactive. Each method reads the object's own activeSelf flag, so the
 * on/off state lives on the objects rather than in this component, and the methods can be called
 * in any order.
 */
using UnityEngine;

public class ButtonEvents : MonoBehaviour
{
    /// <summary>
    /// A slot may be left unassigned; its toggle method then does nothing.
    /// </summary>
    public GameObject objectToToggle1;
    public GameObject objectToToggle2;
    public GameObject objectToToggle3;
    public GameObject objectToToggle4;
    public GameObject objectToToggle5;
    public GameObject objectToToggle6;
    public GameObject objectToToggle7;
    public GameObject objectToToggle8;
    public GameObject objectToToggle9;
    public GameObject objectToToggle10;
    public GameObject objectToToggle11;
    public GameObject objectToToggle12;



    public void ToggleObject1()
    {
        // activeSelf is the object's own flag, so an object under an inactive parent still flips
        // it but stays hidden until the parent is active.
        if (objectToToggle1 != null)
        {
            // An active object becomes inactive and an inactive one becomes active, so two calls
            // restore the starting state.
            objectToToggle1.SetActive(!objectToToggle1.activeSelf);
        }
    }

    public void ToggleObject2()
    {
        if (objectToToggle2 != null)
        {
            objectToToggle2.SetActive(!objectToToggle2.activeSelf);
        }
    }

    public void ToggleObject3()
    {
        if (objectToToggle3 != null)
        {
            objectToToggle3.SetActive(!objectToToggle3.activeSelf);
        }
    }

    public void ToggleObject4()
    {
        if (objectToToggle4 != null)
        {
            objectToToggle4.SetActive(!objectToToggle4.activeSelf);
        }
    }

    public void ToggleObject5()
    {
        if (objectToToggle5 != null)
        {
            objectToToggle5.SetActive(!objectToToggle5.activeSelf);
        }
    }

    public void ToggleObject6()
    {
        if (objectToToggle6 != null)
        {
            objectToToggle6.SetActive(!objectToToggle6.activeSelf);
        }
    }

    public void ToggleObject7()
    {
        if (objectToToggle7 != null)
        {
            objectToToggle7.SetActive(!objectToToggle7.activeSelf);
        }
    }

    public void ToggleObject8()
    {
        if (objectToToggle8 != null)
        {
            objectToToggle8.SetActive(!objectToToggle8.activeSelf);
        }
    }

    public void ToggleObject9()
    {
        if (objectToToggle9 != null)
        {
            objectToToggle9.SetActive(!objectToToggle9.activeSelf);
        }
    }

    public void ToggleObject10()
    {
        if (objectToToggle10 != null)
        {
            objectToToggle10.SetActive(!objectToToggle10.activeSelf);
        }
    }

    public void ToggleObject11()
    {
        if (objectToToggle11 != null)
        {
            objectToToggle11.SetActive(!objectToToggle11.activeSelf);
        }
    }

    /// <summary>
    /// Follows the same pattern as the other eleven methods, for the twelfth slot.
    /// </summary>
    public void ToggleObject12()
    {
        if (objectToToggle12 != null)
        {
            objectToToggle12.SetActive(!objectToToggle12.activeSelf);
        }
    }

}
