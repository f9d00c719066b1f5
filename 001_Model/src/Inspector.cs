/*
 * Removes its own GameObject from the scene when Close is called.
 */
using UnityEngine;

public class Inspector : MonoBehaviour
{
    public void Close()
    {
        // Passing gameObject rather than this destroys the entire object, including its children.
        Destroy(this.gameObject);
    }
}
