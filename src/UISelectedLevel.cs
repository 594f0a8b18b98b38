/*
 * Moves a highlight sprite onto whatever UI element the EventSystem has selected, with the first
 * selection taken from the level index that SaveLoadManager stores.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class UISelectedLevel : MonoBehaviour
{
    public GameObject levelSelectedSprite;
    public GameObject[] allLevels;
    [SerializeField]
    public int levelNumber;

    void Start()
    {
        levelNumber = SaveLoadManager.Instance.levelSelectPosition;
        // levelSelectPosition indexes allLevels directly, so it must lie within that array's
        // bounds.
        GetComponent<EventSystem>().firstSelectedGameObject = allLevels[levelNumber];
    }

    void Update()
    {
        if (EventSystem.current.currentSelectedGameObject != null)
        {
            levelSelectedSprite.transform.position = new Vector3(EventSystem.current.currentSelectedGameObject.transform.position.x, EventSystem.current.currentSelectedGameObject.transform.position.y);
        }

        if (EventSystem.current.currentSelectedGameObject == null)
        {
            return;
        }

        // GameObject.ToString gives the object's name followed by " (UnityEngine.GameObject)", so
        // this matches objects named Quit Button or Reset.
        if(EventSystem.current.currentSelectedGameObject.ToString() == "Quit Button (UnityEngine.GameObject)" || EventSystem.current.currentSelectedGameObject.ToString() == "Reset (UnityEngine.GameObject)")
        {
            levelSelectedSprite.SetActive(false);
            return;
        }
        levelSelectedSprite.SetActive(true);
    }

}
