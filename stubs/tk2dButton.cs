// Stand-in for 2D Toolkit's tk2dButton, which is not here: a button that sends its message to its
// target object when it is tapped. It reads no input itself; a host calls Tap.
using UnityEngine;

public class tk2dButton : Behaviour
{
    public GameObject targetObject;
    public string messageName = "";

    internal override string Kind => "button";

    /// <summary>
    /// Sends the message while the button is enabled and its object active; else does nothing.
    /// </summary>
    public void Tap()
    {
        if (enabled && gameObject.activeInHierarchy) targetObject.SendMessage(messageName);
    }
}
