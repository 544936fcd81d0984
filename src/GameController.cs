/*
 * Exposes the awakened controller through static Instance, with the selected level.
 */
using UnityEngine;

public class GameController : MonoBehaviour
{
    public static GameController Instance;
    public int SelectedLevel;
    private void Awake()
    {
        Instance = this;
    }
}
