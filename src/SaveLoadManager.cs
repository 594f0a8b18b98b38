/*
 * Keeps the saved level-select position, reachable through Instance once Awake has run.
 */
using UnityEngine;

public class SaveLoadManager : MonoBehaviour
{
    public static SaveLoadManager Instance;
    public int levelSelectPosition;

    void Awake()
    {
        Instance = this;
    }
}
