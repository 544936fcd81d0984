/*
 * Swaps the material on the Renderer that shares this script's transform.
 */
using UnityEngine;

public class Asphalt : MonoBehaviour
{
    public void SetMaterial(Material material)
    {
        GetComponent<Renderer>().material = material;
    }
}
